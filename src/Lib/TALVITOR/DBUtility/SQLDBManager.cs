using System;
using System.Data;
using System.Data.Common;

namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 数据库访问：OLE DB（本地 Access 文件）经 LocalDb 访问，SQL 服务器经 MySqlConnector 访问
    /// </summary>
    public class SQLDBManager : IDisposable
    {
        /// <summary>
        /// Only SqlClient selects MySqlConnector; every other provider value, whatever it is, goes
        /// to LocalDb through GetFactory.
        /// </summary>
        private readonly DbProviderFactory _factory;
        private readonly DbConnection _connection;
        private DbTransaction _transaction;

        /// <summary>
        /// The connection is only created here, not opened; Run opens it per call, or
        /// BeginTransaction opens it and keeps it open.
        /// </summary>
        public SQLDBManager(string connectionString, DBProviderEnum provider)
        {
            Provider = provider;
            _factory = GetFactory(provider);
            _connection = _factory.CreateConnection();
            _connection.ConnectionString = connectionString;
        }

        public SQLDBManager(DatabaseType dbType)
            : this(PubConstant.GetConnectionString(dbType), PubConstant.GetDBProvider(dbType))
        {
        }

        private static DbProviderFactory GetFactory(DBProviderEnum provider)
        {
            if (provider == DBProviderEnum.SqlClient)
            {
                return MySqlConnector.MySqlConnectorFactory.Instance;
            }
            return LocalDb.LocalDbFactory.Instance;
        }

        public DBProviderEnum Provider { get; private set; }

        /// <summary>
        /// 数据库连接
        /// </summary>
        public DbConnection Connection
        {
            get { return _connection; }
        }

        /// <summary>
        /// 数据库连接（同 Connection）
        /// </summary>
        public DbConnection Connect
        {
            get { return _connection; }
        }

        /// <summary>
        /// 数据库所在机器的当前时间
        /// </summary>
        public DateTime ServerTime
        {
            get { return Convert.ToDateTime(ExecuteScalar("select Now()")); }
        }

        public void Close()
        {
            _connection.Close();
        }

        public DbParameter CreateParameter(string name, object value)
        {
            DbParameter parameter = _factory.CreateParameter();
            parameter.ParameterName = name;
            // A null value becomes DBNull.Value, which ADO.NET providers send as SQL NULL.
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }

        private DbCommand CreateCommand(string sql, DbParameter[] parameters)
        {
            DbCommand command = _connection.CreateCommand();
            command.CommandText = sql;
            command.CommandTimeout = PubConstant.CommandTimeout;
            // Commands created while a transaction is active run inside it; outside one this is
            // null.
            command.Transaction = _transaction;
            if (parameters != null)
            {
                command.Parameters.AddRange(parameters);
            }
            return command;
        }

        // Opens the connection for one call when the caller has not opened it, and closes it again
        // afterwards; an open connection (for example inside a transaction) stays open.
        private T Run<T>(Func<T> work)
        {
            bool opened = false;
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
                opened = true;
            }
            try
            {
                return work();
            }
            finally
            {
                // Only a connection opened by this call is closed, so an open transaction's
                // connection survives every command.
                if (opened)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// 执行查询，返回结果表
        /// </summary>
        public DataTable ExecuteDataTable(string sql, params DbParameter[] parameters)
        {
            return Run(() =>
            {
                using (DbCommand command = CreateCommand(sql, parameters))
                using (DbDataAdapter adapter = _factory.CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    DataTable table = new DataTable();
                    adapter.Fill(table);
                    // Clearing detaches the caller's parameter objects from this command, so the
                    // same DbParameter instances can be passed to a later call.
                    command.Parameters.Clear();
                    return table;
                }
            });
        }

        /// <summary>
        /// 执行命令，返回受影响的行数
        /// </summary>
        public int ExecuteNonQuery(string sql, params DbParameter[] parameters)
        {
            return Run(() =>
            {
                using (DbCommand command = CreateCommand(sql, parameters))
                {
                    int count = command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    return count;
                }
            });
        }

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        public object ExecuteScalar(string sql, params DbParameter[] parameters)
        {
            return Run(() =>
            {
                using (DbCommand command = CreateCommand(sql, parameters))
                {
                    object value = command.ExecuteScalar();
                    command.Parameters.Clear();
                    return value;
                }
            });
        }

        /// <summary>
        /// 开始事务（连接保持打开直到提交或回滚）
        /// </summary>
        public void BeginTransaction()
        {
            if (_connection.State != ConnectionState.Open)
            {
                // The connection stays open after Commit or Rollback; it is closed by Close or
                // Dispose.
                _connection.Open();
            }
            _transaction = _connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            // Requires an earlier BeginTransaction; with no active transaction _transaction is
            // null and this throws NullReferenceException.
            _transaction.Commit();
            _transaction.Dispose();
            // Cleared so later commands run outside any transaction.
            _transaction = null;
        }

        public void RollbackTransaction()
        {
            // Does nothing when no transaction is active, so Dispose can always call it.
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                _transaction = null;
            }
        }

        public void Dispose()
        {
            // Anything not committed is rolled back before the connection is released.
            RollbackTransaction();
            _connection.Dispose();
        }
    }
}
