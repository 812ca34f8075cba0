using TALVITOR.DAL;
using TALVITOR.DBUtility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 本地数据库上的事务：BeginTran 之后的提交和回滚都作用于同一个连接
    /// </summary>
    public class BaseData
    {
        /// <summary>
        /// One connection per instance. BeginTran, CommitTran and RollbackTran all act on it.
        /// </summary>
        private readonly CLConnection _connection;

        public BaseData()
        {
            _connection = new CLConnection(DatabaseType.Exam);
        }

        /// <summary>
        /// 开始事务，返回事务所在的连接
        /// </summary>
        public CLConnection BeginTran()
        {
            // The caller runs its commands on the returned connection so they join the transaction
            // that was just started.
            _connection.BeginTransaction();
            return _connection;
        }

        public void CommitTran()
        {
            // The commit comes first, then the connection is closed. Each transaction is therefore
            // started again with BeginTran.
            _connection.CommitTransaction();
            _connection.Close();
        }

        public void RollbackTran()
        {
            // The connection is closed after the rollback as well, so neither outcome leaves it
            // open.
            _connection.RollbackTransaction();
            _connection.Close();
        }
    }
}
