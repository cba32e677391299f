// Stand-in for SQL Server (Express) and its ADO.NET client (System.Data.SqlClient.SqlConnection),
// which do not run on this machine. The server is a folder (the connection string's Data Source;
// the product's local instance .\SQLEXPRESS, which the updater's scripts name, is the folder the
// shipped settings give the program, %HOME%/Cytaria/Data/Database);
// each catalog (Initial Catalog) is a SQLite file <catalog>.db in it, reached through Mono's own
// Mono.Data.Sqlite. The catalog "master" (or none) is the server itself: CREATE/DROP/BACKUP/RESTORE
// DATABASE, sysprocesses and kill run there. The T-SQL that LINQ to SQL and the code send is
// rewritten into SQLite's dialect by TSqlRewriter. ServerVersion reports SQL Server 2008 R2, so
// LINQ to SQL picks its 2008 dialect.
namespace Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.IO;
    using System.Linq;
    using System.Transactions;
    using Mono.Data.Sqlite;

    public sealed class SqlConnection : DbConnection
    {
        internal const string Master = "master";

        private static readonly List<SqlConnection> Live = new List<SqlConnection>();
        private static readonly Dictionary<string, Dictionary<string, long>> Identities = new Dictionary<string, Dictionary<string, long>>();
        private static int _nextSpid = 50;

        private string _connectionString = string.Empty;
        private string _dataSource = string.Empty;
        private string _catalog = string.Empty;
        private bool _enlist = true;
        private ConnectionState _state = ConnectionState.Closed;
        private SqliteConnection _inner;
        private int _savepoint;
        private Transaction _enlisted;

        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                // Any keyword is accepted, and the string may be replaced while the connection is
                // open. SqlClient throws ArgumentException for an unknown keyword and
                // InvalidOperationException when the connection is open.
                var builder = new DbConnectionStringBuilder { ConnectionString = value ?? string.Empty };
                _dataSource = Get(builder, "Data Source", "Server", "Address", "Addr") ?? string.Empty;
                _catalog = Get(builder, "Initial Catalog", "Database") ?? string.Empty;
                var enlist = Get(builder, "Enlist");
                _enlist = enlist == null || !enlist.Equals("false", StringComparison.OrdinalIgnoreCase);
                _connectionString = value ?? string.Empty;
            }
        }

        public override string Database
        {
            get { return string.IsNullOrEmpty(_catalog) ? Master : _catalog; }
        }

        public override string DataSource
        {
            get { return _dataSource; }
        }

        /// <summary>SQL Server 2008 R2: LINQ to SQL takes its 2000 dialect (no paging) for "08.*".</summary>
        public override string ServerVersion
        {
            get { return "10.50.1600"; }
        }

        public override ConnectionState State
        {
            get { return _state; }
        }

        internal int Spid { get; private set; }

        internal bool IsMaster
        {
            get { return string.IsNullOrEmpty(_catalog) || _catalog.Equals(Master, StringComparison.OrdinalIgnoreCase); }
        }

        internal string ServerFolder
        {
            // An empty Data Source means the process's current folder, so an empty connection
            // string still opens. SqlClient's Open throws InvalidOperationException when the
            // connection string has not been set.
            get { return Path.GetFullPath(string.IsNullOrEmpty(_dataSource) ? "." : _dataSource.Equals(@".\SQLEXPRESS", StringComparison.OrdinalIgnoreCase) ? Environment.ExpandEnvironmentVariables("%HOME%/Cytaria/Data/Database") : _dataSource); }
        }

        internal SqliteConnection Inner
        {
            get
            {
                if (_state == ConnectionState.Broken)
                {
                    throw new SqlException("A transport-level error has occurred when sending the request to the server. (the session was killed)");
                }
                if (_state != ConnectionState.Open)
                {
                    throw new InvalidOperationException("The connection is not open.");
                }
                return _inner;
            }
        }

        public static void ClearAllPools()
        {
            SqliteConnection.ClearAllPools();
        }

        public override void Open()
        {
            if (_state == ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            Directory.CreateDirectory(ServerFolder);
            // A connection closed inside a transaction stays with it, as a pooled SqlClient
            // connection does, and comes back when opened again in that transaction.
            if (_inner == null)
            {
                // Master opens a new in-memory SQLite database for each connection, so nothing
                // made in it is seen by another session or outlives this one. This differs from
                // SQL Server's master, which is shared and persistent.
                _inner = OpenFile(IsMaster ? null : CatalogFile(_catalog));
            }
            _state = ConnectionState.Open;
            lock (Live)
            {
                Spid = ++_nextSpid;
                Live.Add(this);
            }
            if (_enlist && Transaction.Current != null)
            {
                EnlistTransaction(Transaction.Current);
            }
        }

        public override void Close()
        {
            lock (Live)
            {
                Live.Remove(this);
            }
            if (_state == ConnectionState.Closed)
            {
                return;
            }
            _state = ConnectionState.Closed;
            if (_enlisted == null)
            {
                CloseInner();
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            if (_state != ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            // A null or empty name switches to master here, where SqlClient throws
            // ArgumentException.
            var isMaster = string.IsNullOrEmpty(databaseName) || databaseName.Equals(Master, StringComparison.OrdinalIgnoreCase);
            var inner = OpenFile(isMaster ? null : CatalogFile(databaseName));
            CloseInner();
            _inner = inner;
            _catalog = databaseName;
        }

        public override void EnlistTransaction(Transaction transaction)
        {
            if (transaction == null || transaction == _enlisted)
            {
                return;
            }
            if (_enlisted != null)
            {
                throw new InvalidOperationException("The connection is already enlisted in another transaction.");
            }
            var name = Savepoint();
            _enlisted = transaction;
            transaction.EnlistVolatile(new Enlistment(this, name), EnlistmentOptions.None);
        }

        protected override DbTransaction BeginDbTransaction(System.Data.IsolationLevel isolationLevel)
        {
            // Each call nests one more savepoint, and the isolation level is only stored.
            // SqlClient applies the level on the server and throws InvalidOperationException when
            // a transaction is already open, since it does not support parallel transactions.
            return new SqlTransaction(this, Savepoint(), isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        /// <summary>The SQLite file that holds a catalog of this server.</summary>
        internal string CatalogFile(string catalog)
        {
            return Path.Combine(ServerFolder, catalog + ".db");
        }

        /// <summary>Open connections of this server, for sysprocesses and kill.</summary>
        internal IEnumerable<SqlConnection> Sessions()
        {
            lock (Live)
            {
                return Live.Where(obj => obj.ServerFolder == ServerFolder).ToList();
            }
        }

        /// <summary>Ends the session as kill does: the client sees a broken connection.</summary>
        internal void Kill()
        {
            lock (Live)
            {
                Live.Remove(this);
            }
            _enlisted = null;
            CloseInner();
            _state = ConnectionState.Broken;
        }

        /// <summary>
        /// Notes the identity value an INSERT took. SQL Server never hands an identity value out
        /// twice, even when the insert is rolled back; SQLite's counter rolls back with it.
        /// </summary>
        internal void Inserted(string table)
        {
            long id;
            using (var command = new SqliteCommand("SELECT last_insert_rowid()", Inner))
            {
                id = Convert.ToInt64(command.ExecuteScalar());
            }
            lock (Identities)
            {
                Dictionary<string, long> tables;
                if (!Identities.TryGetValue(CatalogFile(Database), out tables))
                {
                    Identities[CatalogFile(Database)] = tables = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);
                }
                long last;
                tables[table] = tables.TryGetValue(table, out last) ? Math.Max(last, id) : id;
            }
        }

        /// <summary>A new or replaced catalog file starts its identity values afresh.</summary>
        internal void Forget(string catalog)
        {
            lock (Identities)
            {
                Identities.Remove(CatalogFile(catalog));
            }
        }

        /// <summary>After a rollback: identity values already handed out stay used.</summary>
        internal void KeepIdentities(SqliteConnection inner)
        {
            lock (Identities)
            {
                Dictionary<string, long> tables;
                if (IsMaster || !Identities.TryGetValue(CatalogFile(Database), out tables))
                {
                    return;
                }
                foreach (var table in tables)
                {
                    using (var command = new SqliteCommand("UPDATE sqlite_sequence SET seq = @seq WHERE name = @name AND seq < @seq; INSERT INTO sqlite_sequence (name, seq) SELECT @name, @seq WHERE NOT EXISTS (SELECT 1 FROM sqlite_sequence WHERE name = @name)", inner))
                    {
                        command.Parameters.Add(new SqliteParameter("@name", table.Key));
                        command.Parameters.Add(new SqliteParameter("@seq", table.Value));
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        internal void Execute(string sql)
        {
            using (var command = new SqliteCommand(sql, Inner))
            {
                command.ExecuteNonQuery();
            }
        }

        private string Savepoint()
        {
            var name = "sp" + (++_savepoint);
            Execute("SAVEPOINT " + name);
            return name;
        }

        private void EndEnlistment(string name, bool commit)
        {
            _enlisted = null;
            if (_inner == null)
            {
                return;
            }
            if (!commit)
            {
                new SqliteCommand("ROLLBACK TO " + name, _inner).ExecuteNonQuery();
                KeepIdentities(_inner);
            }
            new SqliteCommand("RELEASE " + name, _inner).ExecuteNonQuery();
            if (_state != ConnectionState.Open)
            {
                CloseInner();
            }
        }

        private void CloseInner()
        {
            if (_inner != null)
            {
                _inner.Dispose();
                _inner = null;
            }
        }

        private static SqliteConnection OpenFile(string file)
        {
            if (file != null && !File.Exists(file))
            {
                throw new SqlException(string.Format("Cannot open database \"{0}\" requested by the login. The login failed.", Path.GetFileNameWithoutExtension(file)));
            }
            // Enlist=N: transactions are this stand-in's own (savepoints), not SQLite's enlistment.
            var connection = new SqliteConnection("Data Source=" + (file ?? ":memory:") + ";Version=3;Enlist=N;");
            connection.Open();
            using (var command = new SqliteCommand("PRAGMA foreign_keys=ON", connection))
            {
                command.ExecuteNonQuery();
            }
            return connection;
        }

        private static string Get(DbConnectionStringBuilder builder, params string[] keys)
        {
            object value;
            foreach (var key in keys)
            {
                if (builder.TryGetValue(key, out value))
                {
                    return Convert.ToString(value);
                }
            }
            return null;
        }

        /// <summary>The share of a System.Transactions transaction: a savepoint on this session.</summary>
        private sealed class Enlistment : IEnlistmentNotification
        {
            private readonly SqlConnection _connection;
            private readonly string _name;

            internal Enlistment(SqlConnection connection, string name)
            {
                _connection = connection;
                _name = name;
            }

            public void Prepare(PreparingEnlistment preparingEnlistment)
            {
                preparingEnlistment.Prepared();
            }

            public void Commit(System.Transactions.Enlistment enlistment)
            {
                _connection.EndEnlistment(_name, true);
                enlistment.Done();
            }

            public void Rollback(System.Transactions.Enlistment enlistment)
            {
                _connection.EndEnlistment(_name, false);
                enlistment.Done();
            }

            public void InDoubt(System.Transactions.Enlistment enlistment)
            {
                _connection.EndEnlistment(_name, false);
                enlistment.Done();
            }
        }
    }

    /// <summary>An error reported by the server.</summary>
    public sealed class SqlException : DbException
    {
        /// <summary>
        /// This exception carries only a message. It has no Number, Class or Errors, which
        /// SqlClient's SqlException fills in from the server's error.
        /// </summary>
        internal SqlException(string message)
            : base(message)
        {
        }
    }
}
