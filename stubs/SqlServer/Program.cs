// Stand-in for Microsoft SQL Server: listens for TDS clients on 127.0.0.1 and serves each on its own thread.
using System.Net;
using System.Net.Sockets;
using Npgsql;

static class Program
{
    public static readonly bool Log = Environment.GetEnvironmentVariable("STANDIN_LOG") == "1";
    public static readonly string Pg = Setting("STANDIN_PG", "Host=127.0.0.1;Port=5432;Username=gatepass;Password=gatepass;Database=gatepass");

    static string Setting(string name, string fallback) =>
        Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : fallback;

    static void Main()
    {
        AppContext.SetSwitch("Npgsql.EnableSqlRewriting", false);
        int port = int.Parse(Setting("STANDIN_PORT", "1433"));
        // Only connections from this machine are accepted, whereas SQL Server with TCP/IP enabled
        // listens on all of the host's addresses by default.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.Error.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, PostgreSQL {Pg}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }

    // SQL Server compares bit columns with 0 and 1; PostgreSQL needs an operator boolean = integer for that.
    public static void EnsureOperator(NpgsqlConnection pg)
    {
        lock (typeof(Program))
        {
            using var cmd = new NpgsqlCommand(@"DO $$ BEGIN
IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '=' AND oprleft = 'boolean'::regtype AND oprright = 'integer'::regtype) THEN
  CREATE FUNCTION public.standin_bool_eq_int(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
  CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.standin_bool_eq_int);
END IF; END $$", pg);
            cmd.ExecuteNonQuery();
        }
    }
}
