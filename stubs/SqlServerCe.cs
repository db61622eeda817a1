// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which no registry here serves and
// which does not run on this machine. It hands the work on to SQLite through Mono.Data.Sqlite:
// the connection string's "Data Source" is the SQLite file, "File Mode = Read Only" opens it
// read-only. This SQLite has no encryption, so the "Password" is not passed on. SQLite's errors
// come out as SqlCeException.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public enum ResultSetOptions { Updatable = 1, Scrollable = 2 }

    public class SqlCeException : Exception
    {
        /// <summary>
        /// Keeps only the message and the inner exception. SQL Server Compact's SqlCeException also
        /// has an Errors collection and a NativeError number, and neither is present here.
        /// </summary>
        internal SqlCeException(Exception inner) : base(inner.Message, inner) { }

        internal static T Run<T>(Func<T> work)
        {
            try { return work(); }
            catch (SqliteException e) { throw new SqlCeException(e); }
        }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            var sqlite = new SqliteConnectionStringBuilder();
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length < 2) continue;
                string key = pair[0].Trim(), value = pair[1].Trim();
                if (key.Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    sqlite.DataSource = value;
                else if (key.Equals("File Mode", StringComparison.OrdinalIgnoreCase))
                    sqlite.ReadOnly = value.Equals("Read Only", StringComparison.OrdinalIgnoreCase);
            }
            sqlite.FailIfMissing = true;
            Inner = new SqliteConnection(sqlite.ToString());
        }

        public ConnectionState State { get { return Inner.State; } }

        public void Open() { SqlCeException.Run(() => { Inner.Open(); return 0; }); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SqlCeParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }

        public void Clear() { inner.Clear(); }

        /// <summary>
        /// Returns nothing, whereas SQL Server Compact's AddWithValue returns the SqlCeParameter it
        /// adds.
        /// </summary>
        public void AddWithValue(string parameterName, object value) { inner.AddWithValue(parameterName, value); }
    }

    public class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();
        private SqlCeConnection connection;

        public SqlCeCommand() { Parameters = new SqlCeParameterCollection(Inner.Parameters); }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; Inner.Connection = value == null ? null : value.Inner; }
        }

        public SqlCeParameterCollection Parameters { get; private set; }

        public SqlCeDataReader ExecuteReader() { return SqlCeException.Run(() => new SqlCeDataReader(Inner.ExecuteReader())); }

        public int ExecuteNonQuery() { return SqlCeException.Run(() => Inner.ExecuteNonQuery()); }

        public object ExecuteScalar() { return SqlCeException.Run(() => Inner.ExecuteScalar()); }

        /// <summary>SQLite gives a forward reader; the options are not carried further.</summary>
        public SqlCeResultSet ExecuteResultSet(ResultSetOptions options) { return SqlCeException.Run(() => new SqlCeResultSet(Inner.ExecuteReader())); }

        public void Dispose() { Inner.Dispose(); }
    }

    /// <summary>
    /// SQL Server Compact's reader derives from DbDataReader. This one implements only IDataRecord
    /// plus Read and Close, so it is no IDataReader and has no NextResult or HasRows.
    /// </summary>
    public class SqlCeDataReader : IDataRecord, IDisposable
    {
        private readonly IDataReader inner;

        internal SqlCeDataReader(IDataReader inner) { this.inner = inner; }

        public bool Read() { return SqlCeException.Run(() => inner.Read()); }
        public bool IsClosed { get { return inner.IsClosed; } }
        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }

        public int FieldCount { get { return inner.FieldCount; } }
        public object this[int i] { get { return inner[i]; } }
        public object this[string name] { get { return inner[name]; } }
        public string GetName(int i) { return inner.GetName(i); }
        public int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public object GetValue(int i) { return inner.GetValue(i); }
        public int GetValues(object[] values) { return inner.GetValues(values); }
        public bool IsDBNull(int i) { return inner.IsDBNull(i); }
        public string GetDataTypeName(int i) { return inner.GetDataTypeName(i); }
        public Type GetFieldType(int i) { return inner.GetFieldType(i); }
        public bool GetBoolean(int i) { return inner.GetBoolean(i); }
        public byte GetByte(int i) { return inner.GetByte(i); }
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { return inner.GetBytes(i, fieldOffset, buffer, bufferoffset, length); }
        public char GetChar(int i) { return inner.GetChar(i); }
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { return inner.GetChars(i, fieldoffset, buffer, bufferoffset, length); }
        public IDataReader GetData(int i) { return inner.GetData(i); }
        public DateTime GetDateTime(int i) { return inner.GetDateTime(i); }
        public decimal GetDecimal(int i) { return inner.GetDecimal(i); }
        public double GetDouble(int i) { return inner.GetDouble(i); }
        public float GetFloat(int i) { return inner.GetFloat(i); }
        public Guid GetGuid(int i) { return inner.GetGuid(i); }
        public short GetInt16(int i) { return inner.GetInt16(i); }
        public int GetInt32(int i) { return inner.GetInt32(i); }
        public long GetInt64(int i) { return inner.GetInt64(i); }
        public string GetString(int i) { return inner.GetString(i); }
    }

    /// <summary>
    /// Adds nothing to the reader. The seeking, inserting and updating members of SQL Server
    /// Compact's SqlCeResultSet are absent.
    /// </summary>
    public class SqlCeResultSet : SqlCeDataReader
    {
        internal SqlCeResultSet(IDataReader inner) : base(inner) { }
    }

    public class SqlCeDataAdapter : IDisposable
    {
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeCommand SelectCommand { get; private set; }

        /// <summary>Opens the connection when it is closed, and closes it again afterwards.</summary>
        public int Fill(DataTable dataTable)
        {
            using (var adapter = new SqliteDataAdapter(SelectCommand.Inner))
                return SqlCeException.Run(() => adapter.Fill(dataTable));
        }

        public void Dispose() { }
    }
}
