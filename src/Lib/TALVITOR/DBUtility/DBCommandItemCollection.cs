using System.Collections.Generic;
using System.Data.Common;

namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 一条待执行的命令
    /// </summary>
    public class DBCommandItem
    {
        public DBCommandItem(string commandText, params DbParameter[] parameters)
        {
            CommandText = commandText;
            // The parameter array is kept as passed, not copied.
            Parameters = parameters;
        }

        public string CommandText { get; private set; }

        public DbParameter[] Parameters { get; private set; }
    }

    /// <summary>
    /// 待执行的命令，在本地数据库的一个事务中执行
    /// </summary>
    public class DBCommandItemCollection : List<DBCommandItem>
    {
        public void Add(string commandText, params DbParameter[] parameters)
        {
            Add(new DBCommandItem(commandText, parameters));
        }

        /// <summary>
        /// 在本地数据库的一个事务中执行全部命令，出错时全部回滚
        /// </summary>
        public void ExecuteSQLiteTrans()
        {
            using (SQLDBManager db = new SQLDBManager(DatabaseType.Exam))
            {
                // Commands run in list order inside one transaction on a fresh local connection.
                // An empty list commits an empty transaction.
                db.BeginTransaction();
                try
                {
                    foreach (DBCommandItem item in this)
                    {
                        db.ExecuteNonQuery(item.CommandText, item.Parameters);
                    }
                    db.CommitTransaction();
                }
                catch
                {
                    // A failure undoes every command already run, then the original exception goes
                    // on to the caller.
                    db.RollbackTransaction();
                    throw;
                }
                finally
                {
                    // Closing follows either commit or rollback.
                    db.Close();
                }
            }
        }
    }
}
