using System.Data.Common;

namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 远程数据库连接字符串
    /// </summary>
    public static class DBManager
    {
        /// <summary>
        /// 按主机、端口、用户和密码生成连接字符串，保存在 dbType 名下
        /// </summary>
        public static void GetDBConnStr(DatabaseType dbType, DBProviderEnum provider, string dbName, string host, int port, string dbUser, string dbPassword)
        {
            // The builder quotes values as needed, so a password with ';' or '=' does not break
            // the string.
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder["Server"] = host;
            builder["Port"] = port;
            builder["Database"] = dbName;
            builder["User ID"] = dbUser;
            builder["Password"] = dbPassword;
            // The timeouts are copied in now, so changing them later does not affect a string
            // already stored.
            builder["Connection Timeout"] = PubConstant.ConnectTimeout;
            builder["Default Command Timeout"] = PubConstant.CommandTimeout;
            // This overwrites any string already stored for dbType.
            PubConstant.SetConnectionString(dbType, builder.ConnectionString, provider);
        }

        public static string GetConnectionString(DatabaseType dbType)
        {
            return PubConstant.GetConnectionString(dbType);
        }
    }
}
