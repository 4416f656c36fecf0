// Stands in for SQL Server: a TDS 7.4 listener for the System.Data.SqlClient of Mono 6.8 (JaltaTec's raw SQL and EF6)
// that hands each statement on to MariaDB (sql_mode=MSSQL, database dbo) through MySqlConnector.
//   SqlServer [listen address:port] [MariaDB connection string]
// or the environment variables SQLSERVER_LISTEN and MARIADB_CONNECTION; the defaults are 127.0.0.1:1433 and
// Server=127.0.0.1;Port=3307;User ID=root;Database=dbo (scripts/db-up.sh starts both).
using System.Net;
using System.Net.Sockets;
using MySqlConnector;
using SqlServerStandIn;

string listen = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SQLSERVER_LISTEN") ?? "127.0.0.1:1433";
var mariaDb = new MySqlConnectionStringBuilder(
    args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("MARIADB_CONNECTION") ?? "Server=127.0.0.1;Port=3307;User ID=root;Database=dbo")
{
    AllowUserVariables = true,          // T-SQL text may hold @@ variables and @names that are not parameters
    GuidFormat = MySqlGuidFormat.None,  // char(36) stays a string
    ConvertZeroDateTime = true,
};
if (string.IsNullOrEmpty(mariaDb.Database)) mariaDb.Database = "dbo";

int colon = listen.LastIndexOf(':');
var listener = new TcpListener(IPAddress.Parse(listen.Substring(0, colon)), int.Parse(listen.Substring(colon + 1)));
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on {listen}, MariaDB at {mariaDb.Server}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(new Session(client, mariaDb.ConnectionString).Run) { IsBackground = true }.Start();
}
