// Stand-in for System.Data.SqlClient.SqlTransaction (see SqlConnection.cs): a local transaction
// of the SQL Server stand-in, kept as a SQLite savepoint so that it also nests inside a
// System.Transactions transaction the connection is enlisted in.
namespace Stubs.SqlServer
{
    using System.Data;
    using System.Data.Common;

    public sealed class SqlTransaction : DbTransaction
    {
        private readonly IsolationLevel _isolationLevel;
        private readonly string _name;
        private SqlConnection _connection;

        internal SqlTransaction(SqlConnection connection, string name, IsolationLevel isolationLevel)
        {
            _connection = connection;
            _name = name;
            _isolationLevel = isolationLevel;
        }

        /// <summary>Null once committed or rolled back, as SqlClient's "zombied" transaction.</summary>
        public new SqlConnection Connection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return _isolationLevel; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override void Commit()
        {
            End().Execute("RELEASE " + _name);
        }

        public override void Rollback()
        {
            var connection = End();
            connection.Execute("ROLLBACK TO " + _name);
            connection.KeepIdentities(connection.Inner);
            connection.Execute("RELEASE " + _name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _connection != null && _connection.State == ConnectionState.Open)
            {
                Rollback();
            }
            base.Dispose(disposing);
        }

        private SqlConnection End()
        {
            var connection = _connection;
            if (connection == null)
            {
                throw new System.InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            }
            _connection = null;
            return connection;
        }
    }
}
