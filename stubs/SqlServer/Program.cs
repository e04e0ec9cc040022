// Stand-in for Microsoft SQL Server: a TDS 7.4 listener on 127.0.0.1 that runs the T-SQL it receives on PostgreSQL.
// Usage: dotnet SqlServer.dll [port] [PostgreSQL connection string]; or env SQLSERVER_PORT / SQLSERVER_PG.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        static readonly object logLock = new object();

        public static void Log(string message)
        {
            lock (logLock) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
            string pg = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SQLSERVER_PG") ?? "Host=127.0.0.1;Username=quaritix;Password=quaritix;Database=quaritix";
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log($"SQL Server stand-in listening on 127.0.0.1:{port}, PostgreSQL {new Npgsql.NpgsqlConnectionStringBuilder(pg) { Password = null }}");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new Session(client, pg);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
