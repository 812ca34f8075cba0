using System.Data;
using TALVITOR.DBUtility;

namespace TALVITOR.DAL
{
    /// <summary>
    /// 数据访问连接，供多个帮助类共用
    /// </summary>
    public class CLConnection : SQLDBManager
    {
        public CLConnection(DatabaseType dbType)
            : base(dbType)
        {
        }

        /// <summary>
        /// 打开连接；返回 true 表示由本次调用打开（调用者负责关闭），已打开时返回 false
        /// </summary>
        public bool Open()
        {
            // Only the caller that got true should close. Nested callers get false and leave the
            // connection to the outer one.
            if (Connection.State == ConnectionState.Open)
            {
                return false;
            }
            Connection.Open();
            return true;
        }
    }
}
