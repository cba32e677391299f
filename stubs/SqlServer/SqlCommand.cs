// Stand-in for System.Data.SqlClient.SqlCommand and its parameters (see SqlConnection.cs): runs a
// T-SQL batch on the SQL Server stand-in. Server statements (CREATE/DROP/BACKUP/RESTORE DATABASE, kill,
// SET options) are carried out on the server folder; every other statement is rewritten by
// TSqlRewriter and handed to SQLite.
namespace Stubs.SqlServer
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    /// <summary>
    /// Runs a command's T-SQL batch against SQLite instead of a SQL Server. TSqlRewriter splits the
    /// text, and each statement first goes to Server. Server handles SET,
    /// CREATE/DROP/BACKUP/RESTORE DATABASE and KILL itself, using the SqlConnection's catalog files
    /// and its sessions. Every other statement is rewritten and run on the connection's inner
    /// SQLite connection. Only the parameters named in the rewritten SQL are passed on, after Value
    /// converts them. The INSERT, UPDATE and DELETE row counts of the batch are added together into
    /// a single affected count.
    /// </summary>
    public sealed class SqlCommand : DbCommand
    {
        private const string Name = @"(\[(?<name>(?:[^\]]|\]\])+)\]|(?<name>\w+))";
        private static readonly Regex CreateDatabase = new Regex(@"^\s*CREATE\s+DATABASE\s+" + Name + @"\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex DropDatabase = new Regex(@"^\s*DROP\s+DATABASE\s+" + Name + @"\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex BackupDatabase = new Regex(@"^\s*BACKUP\s+DATABASE\s+" + Name + @"\s+TO\s+DISK\s*=\s*(?<disk>@\w+|N?'(?:[^']|'')*')\s+WITH\s+INIT\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex RestoreDatabase = new Regex(@"^\s*RESTORE\s+DATABASE\s+" + Name + @"\s+FROM\s+DISK\s*=\s*(?<disk>@\w+|N?'(?:[^']|'')*')\s+WITH\s+REPLACE\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex Kill = new Regex(@"^\s*KILL\s+(?<spid>\d+)\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex SetOption = new Regex(@"^\s*SET\s+\w+\s+(ON|OFF)\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex SystemView = new Regex(@"\bsysprocesses\b", RegexOptions.IgnoreCase);
        private static readonly Regex Parameter = new Regex(@"@\w+");
        private static readonly Regex Dml = new Regex(@"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase);
        private static readonly Regex Insert = new Regex(@"^\s*INSERT\s+INTO\s+(?<table>[^\s(]+)", RegexOptions.IgnoreCase);
        private static readonly byte[] SqliteHeader = Encoding.ASCII.GetBytes("SQLite format 3\0");
        private static readonly Dictionary<string, int> DatabaseIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase) { { SqlConnection.Master, 1 } };

        private readonly SqlParameterCollection _parameters = new SqlParameterCollection();
        private SqlConnection _connection;
        private SqlTransaction _transaction;

        public SqlCommand()
        {
            CommandTimeout = 30;
            CommandType = CommandType.Text;
        }

        public SqlCommand(string commandText, SqlConnection connection)
            : this()
        {
            CommandText = commandText;
            _connection = connection;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        /// <summary>
        /// DesignTimeVisible and UpdatedRowSource start at false and None here, while SqlClient
        /// starts them at true and Both.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlParameterCollection Parameters
        {
            get { return _parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (SqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            // The transaction is only stored: statements run on the connection's inner SQLite
            // connection whatever it holds. SqlClient throws InvalidOperationException when a
            // connection with a pending local transaction runs a command whose Transaction is not
            // set.
            set { _transaction = (SqlTransaction)value; }
        }

        /// <summary>
        /// Does nothing here, so a running statement cannot be stopped from another thread;
        /// SqlClient's Cancel tries to stop it on the server.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing here; SqlClient prepares the command on the server.
        /// </summary>
        public override void Prepare()
        {
        }

        public new SqlDataReader ExecuteReader()
        {
            return (SqlDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        public override int ExecuteNonQuery()
        {
            var affected = -1;
            foreach (var statement in Statements())
            {
                if (!Server(statement))
                {
                    using (var command = Sqlite(statement))
                    {
                        var count = command.ExecuteNonQuery();
                        affected = Dml.IsMatch(statement) ? Math.Max(affected, 0) + count : affected;
                    }
                    Inserted(statement);
                }
            }
            return affected;
        }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var statements = Statements();
            var affected = -1;
            for (var i = 0; i < statements.Count; ++i)
            {
                if (Server(statements[i]))
                {
                    continue;
                }
                var command = Sqlite(statements[i]);
                // Rows can be read only from the batch's last statement. Earlier SELECTs run as
                // non-queries and their rows are dropped, whereas SqlClient exposes each result
                // set through NextResult. Behaviours other than CloseConnection, such as
                // SchemaOnly or SingleRow, are ignored.
                if (i == statements.Count - 1)
                {
                    return new SqlDataReader(command, command.ExecuteReader(), affected, behavior == CommandBehavior.CloseConnection ? _connection : null);
                }
                using (command)
                {
                    var count = command.ExecuteNonQuery();
                    affected = Dml.IsMatch(statements[i]) ? Math.Max(affected, 0) + count : affected;
                }
                Inserted(statements[i]);
            }
            return new SqlDataReader(null, null, affected, null);
        }

        private List<string> Statements()
        {
            if (_connection == null)
            {
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            }
            return TSqlRewriter.Split(CommandText ?? string.Empty);
        }

        /// <summary>Carries out a server statement; false for statements SQLite runs.</summary>
        private bool Server(string statement)
        {
            Match match;
            if (SetOption.IsMatch(statement))
            {
                return true;
            }
            if ((match = CreateDatabase.Match(statement)).Success)
            {
                var file = _connection.CatalogFile(Catalog(match));
                if (File.Exists(file))
                {
                    throw new SqlException(string.Format("Database '{0}' already exists. Choose a different database name.", Catalog(match)));
                }
                using (var connection = new SqliteConnection("Data Source=" + file + ";Version=3;"))
                {
                    connection.Open();
                }
                _connection.Forget(Catalog(match));
                return true;
            }
            if ((match = DropDatabase.Match(statement)).Success)
            {
                var file = _connection.CatalogFile(Catalog(match));
                if (!File.Exists(file))
                {
                    throw new SqlException(string.Format("Cannot drop the database '{0}', because it does not exist.", Catalog(match)));
                }
                InUse(Catalog(match));
                File.Delete(file);
                _connection.Forget(Catalog(match));
                return true;
            }
            if ((match = BackupDatabase.Match(statement)).Success)
            {
                // BACKUP ... WITH INIT: the backup file (overwritten) is a consistent copy of the
                // catalog's file, made by SQLite while other sessions may go on using it.
                var file = _connection.CatalogFile(Catalog(match));
                if (!File.Exists(file))
                {
                    throw new SqlException(string.Format("Database '{0}' does not exist. Make sure that the name is entered correctly.", Catalog(match)));
                }
                var path = Disk(match);
                File.Delete(path);
                using (var connection = new SqliteConnection("Data Source=" + file + ";Version=3;"))
                using (var command = new SqliteCommand("VACUUM INTO @path", connection))
                {
                    connection.Open();
                    command.Parameters.Add(new SqliteParameter("@path", Path.GetFullPath(path)));
                    command.ExecuteNonQuery();
                }
                return true;
            }
            if ((match = RestoreDatabase.Match(statement)).Success)
            {
                // RESTORE ... WITH REPLACE: the backup replaces the catalog's file.
                var path = Disk(match);
                var header = new byte[SqliteHeader.Length];
                using (var stream = File.OpenRead(path))
                {
                    if (stream.Read(header, 0, header.Length) != header.Length || !header.SequenceEqual(SqliteHeader))
                    {
                        throw new SqlException(string.Format("The media family on device '{0}' is incorrectly formed. SQL Server cannot process this media family.", path));
                    }
                }
                InUse(Catalog(match));
                File.Copy(path, _connection.CatalogFile(Catalog(match)), true);
                _connection.Forget(Catalog(match));
                return true;
            }
            if ((match = Kill.Match(statement)).Success)
            {
                var spid = int.Parse(match.Groups["spid"].Value);
                var session = _connection.Sessions().FirstOrDefault(obj => obj.Spid == spid);
                if (session == null)
                {
                    throw new SqlException(string.Format("Process ID {0} is not an active process ID.", spid));
                }
                if (session == _connection)
                {
                    throw new SqlException("Cannot use KILL to kill your own process.");
                }
                session.Kill();
                return true;
            }
            if (SystemView.IsMatch(statement))
            {
                Sessions();
            }
            return false;
        }

        private void Inserted(string statement)
        {
            var insert = Insert.Match(statement);
            if (insert.Success)
            {
                _connection.Inserted(TSqlRewriter.Name(insert.Groups["table"].Value));
            }
        }

        /// <summary>The backup file of a BACKUP/RESTORE statement: a parameter or a string literal.</summary>
        private string Disk(Match match)
        {
            var disk = match.Groups["disk"].Value;
            return disk.StartsWith("@") ? Convert.ToString(_parameters[disk].Value) : disk.Substring(disk.IndexOf('\'') + 1).TrimEnd('\'').Replace("''", "'");
        }

        private static string Catalog(Match match)
        {
            return match.Groups["name"].Value.Replace("]]", "]");
        }

        private void InUse(string catalog)
        {
            if (_connection.Sessions().Any(obj => obj != _connection && obj.Database.Equals(catalog, StringComparison.OrdinalIgnoreCase)))
            {
                throw new SqlException(string.Format("Exclusive access could not be obtained because the database '{0}' is in use.", catalog));
            }
        }

        /// <summary>Fills sysprocesses (and the catalog names DB_NAME reads) with the open sessions.</summary>
        private void Sessions()
        {
            var inner = _connection.Inner;
            var sql = new StringBuilder("CREATE TEMP TABLE IF NOT EXISTS sysprocesses (spid INTEGER, ecid INTEGER, dbid INTEGER);" +
                                        "CREATE TEMP TABLE IF NOT EXISTS sys_databases (database_id INTEGER, name TEXT);" +
                                        "DELETE FROM sysprocesses; DELETE FROM sys_databases;");
            lock (DatabaseIds)
            {
                foreach (var session in _connection.Sessions())
                {
                    int id;
                    if (!DatabaseIds.TryGetValue(session.Database, out id))
                    {
                        DatabaseIds[session.Database] = id = DatabaseIds.Count + 1;
                    }
                    sql.AppendFormat("INSERT INTO sysprocesses VALUES ({0}, 0, {1});", session.Spid, id);
                }
                foreach (var database in DatabaseIds)
                {
                    sql.AppendFormat("INSERT INTO sys_databases VALUES ({0}, '{1}');", database.Value, database.Key.Replace("'", "''"));
                }
            }
            using (var command = new SqliteCommand(sql.ToString(), inner))
            {
                command.ExecuteNonQuery();
            }
        }

        private SqliteCommand Sqlite(string statement)
        {
            var inner = _connection.Inner;
            Dictionary<string, bool> textColumns = null;
            var sql = TSqlRewriter.Rewrite(
                statement,
                name => _parameters.Contains(name) && (_parameters[name].Value is string || _parameters[name].Value is char),
                (table, column) =>
                {
                    textColumns = textColumns ?? TextColumns(inner);
                    bool isText;
                    return textColumns.TryGetValue(table + "." + column, out isText) ? isText : textColumns.TryGetValue(column, out isText) && isText;
                });
            var command = new SqliteCommand(sql, inner) { CommandTimeout = CommandTimeout };
            foreach (var name in Parameter.Matches(sql).Cast<Match>().Select(obj => obj.Value).Distinct())
            {
                if (_parameters.Contains(name))
                {
                    command.Parameters.Add(new SqliteParameter(name, Value(_parameters[name].Value)));
                }
            }
            return command;
        }

        /// <summary>Declared text columns: "table.column" and, where all tables agree, "column".</summary>
        private static Dictionary<string, bool> TextColumns(SqliteConnection inner)
        {
            var columns = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            var tables = new List<string>();
            using (var command = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", inner))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read()) tables.Add(reader.GetString(0));
            }
            foreach (var table in tables)
            {
                using (var command = new SqliteCommand("PRAGMA table_info([" + table.Replace("]", "]]") + "])", inner))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var column = Convert.ToString(reader["name"]);
                        var type = Convert.ToString(reader["type"]).ToUpperInvariant();
                        var isText = type.Contains("CHAR") || type.Contains("TEXT") || type.Contains("CLOB");
                        columns[table + "." + column] = isText;
                        bool other;
                        columns[column] = columns.TryGetValue(column, out other) ? other && isText : isText;
                    }
                }
            }
            return columns;
        }

        private static object Value(object value)
        {
            if (value == null || value == DBNull.Value) return DBNull.Value;
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is char) return value.ToString();
            if (value is Guid) return value.ToString();
            // A decimal reaches SQLite as a double, so digits beyond double precision are lost,
            // unlike SqlClient, which sends decimal values exactly.
            if (value is decimal) return (double)(decimal)value;
            if (value is Enum) return Convert.ToInt64(value);
            return value;
        }
    }

    /// <summary>A command parameter of the SQL Server stand-in.</summary>
    public sealed class SqlParameter : DbParameter
    {
        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// DbType is a plain property: setting Value never infers it and ResetDbType does nothing,
        /// unlike SqlClient, where the type follows the value until it is set explicitly.
        /// </summary>
        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override object Value { get; set; }

        public override void ResetDbType()
        {
        }
    }

    /// <summary>The parameters of a command of the SQL Server stand-in.</summary>
    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> _items = new List<SqlParameter>();

        public override int Count
        {
            get { return _items.Count; }
        }

        public override object SyncRoot
        {
            get { return _items; }
        }

        public new SqlParameter this[string parameterName]
        {
            // A name that is not present gives index -1 and so an ArgumentOutOfRangeException from
            // the list, where SqlClient throws IndexOutOfRangeException.
            get { return _items[IndexOf(parameterName)]; }
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new SqlParameter(parameterName, value);
            _items.Add(parameter);
            return parameter;
        }

        public override int Add(object value)
        {
            _items.Add((SqlParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var value in values) Add(value);
        }

        public override void Clear()
        {
            _items.Clear();
        }

        public override bool Contains(object value)
        {
            return _items.Contains(value);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return _items.IndexOf((SqlParameter)value);
        }

        public override int IndexOf(string parameterName)
        {
            var name = parameterName.TrimStart('@');
            return _items.FindIndex(obj => string.Equals(obj.ParameterName?.TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            _items.Insert(index, (SqlParameter)value);
        }

        public override void Remove(object value)
        {
            _items.Remove((SqlParameter)value);
        }

        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            _items.RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return _items[IndexOf(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = (SqlParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _items[IndexOf(parameterName)] = (SqlParameter)value;
        }
    }
}
