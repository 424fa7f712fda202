// SqlServerStandIn: a stand-in for SQL Server for this suite's tests and tries, where no SQL
// Server can be had. It listens on 127.0.0.1, speaks the server side of TDS 7.4 as Mono's
// System.Data.SqlClient uses it (PRELOGIN without encryption, LOGIN7 with user and password,
// SQL batches, RPC sp_executesql and procedures, transaction-manager requests), rewrites the
// T-SQL forms the suite sends into SQLite's dialect, and keeps each catalog (database) in one
// SQLite file in its data folder. New catalogs are built from the project's Database/ folder
// (Schema.sql, Seed.sql); stored procedures are run from Database/Procedures/<name>.sql.
//
//   dotnet SqlServerStandIn.dll --port 1433 --data <folder> [--user sa] [--password <pwd>]
//          [--database-dir <repo>/Database] [--create|--init <catalog>]... [--recreate] [--trace]
//   --create builds the catalog from Schema.sql and Seed.sql when its file is not there yet
//   (with --recreate: always); without a Schema.sql it starts empty. --database-dir defaults to
//   the nearest Database/ folder above the working folder or the program. CREATE DATABASE makes an
//   empty catalog; BACKUP DATABASE .. TO DISK and RESTORE (for JalbeVo) copy catalog files;
//   master..sysprocesses lists the live sessions (spid, dbid) and KILL <spid> ends one.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

class Options
{
    public int Port = 1433;
    public string Data, DatabaseDir, User = "sa", Password = "";
    public List<string> Create = new();
    public bool Recreate, Trace;
    public Func<List<Tok>, Engine, bool> Restore;
}

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var o = new Options();
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i];
            string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException(a + " needs a value");
            switch (a)
            {
                case "--port": o.Port = int.Parse(Next()); break;
                case "--data": o.Data = Next(); break;
                case "--user": o.User = Next(); break;
                case "--password": o.Password = Next(); break;
                case "--database-dir": o.DatabaseDir = Next(); break;
                case "--create": case "--init": o.Create.Add(Next()); break;
                case "--recreate": o.Recreate = true; break;
                case "--trace": o.Trace = true; break;
                default: Console.Error.WriteLine("unknown option " + a); return 2;
            }
        }
        if (o.Data == null) { Console.Error.WriteLine("usage: SqlServerStandIn --port N --data <folder> [--user U] [--password P] [--database-dir <Database>] [--create <catalog>] [--recreate] [--trace]"); return 2; }
        o.DatabaseDir ??= FindDatabaseDir();
        var cat = new Catalogs(Path.GetFullPath(o.Data), o.DatabaseDir == null ? null : Path.GetFullPath(o.DatabaseDir));
        o.Restore = new Restore(cat).Handle;
        foreach (var db in o.Create)
        {
            try { cat.Create(db, o.Recreate); }
            catch (SqlError e) { Console.Error.WriteLine("stand-in: creating " + db + ": " + e.Message); return 1; }
        }
        var listener = new TcpListener(IPAddress.Loopback, o.Port);
        listener.Start();
        Console.WriteLine($"SqlServerStandIn listening on 127.0.0.1:{o.Port}, data in {cat.DataDir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(client, o, cat).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>The repo's Database/ folder: from the working folder or above the program's own.</summary>
    static string FindDatabaseDir()
    {
        foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "Database"))) return Path.Combine(d.FullName, "Database");
        return null;
    }
}
