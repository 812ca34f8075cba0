// Stand-in for the Microsoft Access OLE DB provider (Microsoft.Jet.OLEDB.4.0 / Microsoft.ACE.OLEDB.12.0),
// which is not on this machine. It takes an Access connection string ("Provider=...;Data Source=<file>;...",
// user and password are ignored) and hands the work on to SQLite through Mono.Data.Sqlite. The few Access
// SQL forms that the client's given SQL uses are rewritten on the way (see AccessSql), so that SQL stays as
// it is written.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace LocalDb
{
    /// <summary>
    /// Factory of the stand-in's connections, commands, parameters and adapters.
    /// </summary>
    public sealed class LocalDbFactory : DbProviderFactory
    {
        public static readonly LocalDbFactory Instance = new LocalDbFactory();

        public override DbConnection CreateConnection()
        {
            return new LocalDbConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new LocalDbCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqliteParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new LocalDbDataAdapter();
        }
    }

    /// <summary>
    /// Access SQL as the client writes it, turned into SQLite SQL.
    /// </summary>
    public static class AccessSql
    {
        /// <summary>
        /// Only a TOP directly after the opening SELECT or SELECT DISTINCT is rewritten. A TOP
        /// inside a subquery reaches SQLite as written.
        /// </summary>
        private static readonly Regex TopN = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        /// <summary>
        /// Access Now() gives a date/time value. The SQLite replacement gives text in the form
        /// YYYY-MM-DD HH:MM:SS.
        /// </summary>
        private static readonly Regex Now = new Regex(@"\bnow\s*\(\s*\)", RegexOptions.IgnoreCase);

        public static string ToSqlite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            // "select top 500 ... order by ID" -> "select ... order by ID limit 500"
            Match m = TopN.Match(sql);
            if (m.Success)
            {
                // LIMIT cuts at exactly n rows, whereas Access TOP also returns the rows tied with
                // the last one in the ORDER BY.
                sql = m.Groups[1].Value + sql.Substring(m.Length).TrimEnd(' ', '\t', '\r', '\n', ';') + " limit " + m.Groups[2].Value;
            }
            // Now() -> the local date and time
            sql = Now.Replace(sql, "datetime('now','localtime')");
            return sql;
        }
    }

    public sealed class LocalDbConnection : DbConnection
    {
        private string _connectionString = string.Empty;
        private readonly SqliteConnection _inner = new SqliteConnection();

        public LocalDbConnection()
        {
        }

        public LocalDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner
        {
            get { return _inner; }
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? string.Empty;
                DbConnectionStringBuilder access = new DbConnectionStringBuilder();
                access.ConnectionString = _connectionString;
                object file;
                access.TryGetValue("Data Source", out file);
                SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
                sqlite.DataSource = Convert.ToString(file);
                sqlite.FailIfMissing = true;
                _inner.ConnectionString = sqlite.ConnectionString;
            }
        }

        public override string Database
        {
            get { return _inner.Database; }
        }

        public override string DataSource
        {
            get { return _inner.DataSource; }
        }

        public override string ServerVersion
        {
            get { return _inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return _inner.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            _inner.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            _inner.Open();
        }

        public override void Close()
        {
            _inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return _inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new LocalDbCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class LocalDbCommand : DbCommand
    {
        private readonly SqliteCommand _inner = new SqliteCommand();
        private LocalDbConnection _connection;
        private string _commandText = string.Empty;
        private SqliteTransaction _transaction;

        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout
        {
            get { return _inner.CommandTimeout; }
            set { _inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _inner.CommandType; }
            set { _inner.CommandType = value; }
        }

        public override UpdateRowSource UpdatedRowSource
        {
            get { return _inner.UpdatedRowSource; }
            set { _inner.UpdatedRowSource = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (LocalDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set { _transaction = (SqliteTransaction)value; }
        }

        public override void Cancel()
        {
            _inner.Cancel();
        }

        /// <summary>
        /// This does nothing here, whereas an OleDb command has the provider prepare the statement.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqliteParameter();
        }

        private SqliteCommand Ready()
        {
            _inner.Connection = _connection == null ? null : _connection.Inner;
            if (_transaction != null)
            {
                _inner.Transaction = _transaction;
            }
            _inner.CommandText = AccessSql.ToSqlite(_commandText);
            return _inner;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Ready().ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            return Ready().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Ready().ExecuteScalar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class LocalDbDataAdapter : DbDataAdapter
    {
    }
}
