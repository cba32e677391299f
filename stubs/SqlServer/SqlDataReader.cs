// Stand-in for System.Data.SqlClient.SqlDataReader (see SqlConnection.cs): reads the SQLite result
// of a statement of the SQL Server stand-in and hands out each value in the CLR type asked for, as
// SQLite keeps only integers, reals and text.
namespace Stubs.SqlServer
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using System.Globalization;
    using Mono.Data.Sqlite;

    public sealed class SqlDataReader : DbDataReader
    {
        private readonly SqliteCommand _command;
        private readonly SqliteDataReader _inner;
        private readonly int _recordsAffected;
        private readonly SqlConnection _closeConnection;
        private bool _closed;

        internal SqlDataReader(SqliteCommand command, SqliteDataReader inner, int recordsAffected, SqlConnection closeConnection)
        {
            _command = command;
            _inner = inner;
            _recordsAffected = inner != null && inner.RecordsAffected >= 0 ? Math.Max(recordsAffected, 0) + inner.RecordsAffected : recordsAffected;
            _closeConnection = closeConnection;
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get { return _inner?.FieldCount ?? 0; }
        }

        public override bool HasRows
        {
            get { return _inner != null && _inner.HasRows; }
        }

        public override bool IsClosed
        {
            get { return _closed; }
        }

        public override int RecordsAffected
        {
            get { return _recordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override void Close()
        {
            if (_closed)
            {
                return;
            }
            _closed = true;
            _inner?.Close();
            _command?.Dispose();
            _closeConnection?.Close();
        }

        public override bool Read()
        {
            return _inner != null && _inner.Read();
        }

        public override bool NextResult()
        {
            return _inner != null && _inner.NextResult();
        }

        public override string GetName(int ordinal)
        {
            return _inner.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return _inner.GetOrdinal(name);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return _inner.GetDataTypeName(ordinal);
        }

        public override Type GetFieldType(int ordinal)
        {
            return _inner.GetFieldType(ordinal);
        }

        public override bool IsDBNull(int ordinal)
        {
            return _inner.IsDBNull(ordinal);
        }

        public override object GetValue(int ordinal)
        {
            return _inner.IsDBNull(ordinal) ? DBNull.Value : _inner.GetValue(ordinal);
        }

        public override int GetValues(object[] values)
        {
            var count = Math.Min(values.Length, FieldCount);
            for (var i = 0; i < count; ++i)
            {
                values[i] = GetValue(i);
            }
            return count;
        }

        /// <summary>
        /// Every typed getter runs the value through Convert in the invariant culture, so a SQLite
        /// integer, real or text becomes the type asked for. SqlClient instead throws
        /// InvalidCastException when the column's type differs. A NULL gives an empty string from
        /// GetString and InvalidCastException from the other getters, where SqlClient throws
        /// SqlNullValueException.
        /// </summary>
        public override bool GetBoolean(int ordinal)
        {
            return Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override byte GetByte(int ordinal)
        {
            return Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override char GetChar(int ordinal)
        {
            return Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override double GetDouble(int ordinal)
        {
            return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override float GetFloat(int ordinal)
        {
            return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override Guid GetGuid(int ordinal)
        {
            // A text value is parsed into a Guid here, whereas SqlClient returns only a
            // uniqueidentifier column and throws InvalidCastException for any other.
            var value = GetValue(ordinal);
            return value is Guid ? (Guid)value : new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        public override short GetInt16(int ordinal)
        {
            return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override int GetInt32(int ordinal)
        {
            return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override long GetInt64(int ordinal)
        {
            return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override string GetString(int ordinal)
        {
            return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }
    }
}
