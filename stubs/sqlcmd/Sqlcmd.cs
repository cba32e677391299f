// Stand-in for SQL Server's sqlcmd, which the updater (032 SysaTix.UpdaterForm) starts by name as
// "sqlcmd -E -S <server> -i <script>" to run the update's SQL scripts. It runs the script on the
// SQL Server stand-in (stubs/SqlServer) of that server: the script is split into batches at its
// GO lines, USE changes the database, each batch's result rows and row counts are printed, and an
// error is printed as sqlcmd prints it and the next batch runs. Mono hands a started program its
// arguments split the way a POSIX shell splits them, which drops the backslash of ".\instance";
// a server given as ".instance" is therefore taken as the local ".\instance".
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using SqlConnection = Stubs.SqlServer.SqlConnection;
using SqlCommand = Stubs.SqlServer.SqlCommand;

internal static class Sqlcmd
{
    private static readonly Regex Go = new Regex(@"^\s*GO\s*$", RegexOptions.IgnoreCase);
    private static readonly Regex Use = new Regex(@"^\s*USE\s+(\[(?<name>[^\]]+)\]|(?<name>\w+))\s*;?\s*$", RegexOptions.IgnoreCase);

    private static int Main(string[] args)
    {
        string server = ".";
        string input = null;
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "-E":
                    break;
                case "-S":
                    server = args[++i];
                    if (server.Length > 1 && server[0] == '.' && server[1] != '\\')
                    {
                        server = ".\\" + server.Substring(1);
                    }
                    break;
                case "-i":
                    input = args[++i];
                    break;
                default:
                    Console.WriteLine("Sqlcmd: '{0}': Unexpected argument.", args[i]);
                    return 1;
            }
        }
        if (input == null)
        {
            Console.WriteLine("Sqlcmd: -i <input file> is needed.");
            return 1;
        }
        if (!File.Exists(input))
        {
            Console.WriteLine("Sqlcmd: Error: Error occurred while opening or operating on file {0} (Reason: The system cannot find the file specified).", input);
            return 1;
        }

        var builder = new SqlConnectionStringBuilder { DataSource = server, IntegratedSecurity = true };
        using (var connection = new SqlConnection(builder.ConnectionString))
        {
            connection.Open();
            var batch = new StringBuilder();
            int batchLine = 1, lineNumber = 0;
            foreach (string line in File.ReadAllLines(input))
            {
                lineNumber++;
                Match use = Use.Match(line);
                if (Go.IsMatch(line) || use.Success)
                {
                    Run(connection, server, batch.ToString(), batchLine);
                    batch.Clear();
                    batchLine = lineNumber + 1;
                    if (use.Success)
                    {
                        connection.ChangeDatabase(use.Groups["name"].Value);
                        Console.WriteLine("Changed database context to '{0}'.", use.Groups["name"].Value);
                    }
                    continue;
                }
                batch.AppendLine(line);
            }
            Run(connection, server, batch.ToString(), batchLine);
        }
        return 0;
    }

    private static void Run(SqlConnection connection, string server, string sql, int line)
    {
        if (sql.Trim().Length == 0)
        {
            return;
        }
        try
        {
            using (var command = new SqlCommand(sql, connection))
            using (var reader = command.ExecuteReader())
            {
                int rows = 0;
                if (reader.FieldCount > 0)
                {
                    var names = new string[reader.FieldCount];
                    for (int i = 0; i < names.Length; i++)
                    {
                        names[i] = reader.GetName(i);
                    }
                    Console.WriteLine(string.Join(" ", names));
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        Console.WriteLine(string.Join(" ", values));
                        rows++;
                    }
                }
                else
                {
                    rows = reader.RecordsAffected;
                }
                if (rows >= 0)
                {
                    Console.WriteLine();
                    Console.WriteLine("({0} rows affected)", rows);
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("Msg 50000, Level 16, State 1, Server {0}, Line {1}", server, line);
            Console.WriteLine(e.Message);
        }
    }
}
