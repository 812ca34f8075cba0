using System.Collections.Generic;
using System.Data.Common;
using TALVITOR.Utility;

namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 连接字符串与超时设置
    /// </summary>
    public static class PubConstant
    {
        /// <summary>
        /// These are process-wide plain dictionaries, so writes must not overlap other reads or
        /// writes.
        /// </summary>
        private static readonly Dictionary<DatabaseType, string> _connectionStrings = new Dictionary<DatabaseType, string>();
        private static readonly Dictionary<DatabaseType, DBProviderEnum> _providers = new Dictionary<DatabaseType, DBProviderEnum>();

        /// <summary>
        /// 连接超时（秒）
        /// </summary>
        public static int ConnectTimeout { get; set; } = 30;

        /// <summary>
        /// 命令超时（秒）
        /// </summary>
        public static int CommandTimeout { get; set; } = 30;

        /// <summary>
        /// 生成 Access 数据库（Jet 4.0）的连接字符串
        /// </summary>
        public static void BuildAccessConnectionString(DatabaseType dbType, string dbFile, string dbUser, string dbPassword)
        {
            // Jet 4.0 opens .mdb files only; ACE 12.0 also opens .accdb.
            BuildAccessConnectionString(dbType, "Microsoft.Jet.OLEDB.4.0", dbFile, dbUser, dbPassword);
        }

        /// <summary>
        /// 生成 Access 2010 数据库（ACE 12.0）的连接字符串
        /// </summary>
        public static void BuildAccess2010ConnectionString(DatabaseType dbType, string dbFile, string dbUser, string dbPassword)
        {
            BuildAccessConnectionString(dbType, "Microsoft.ACE.OLEDB.12.0", dbFile, dbUser, dbPassword);
        }

        private static void BuildAccessConnectionString(DatabaseType dbType, string provider, string dbFile, string dbUser, string dbPassword)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder["Provider"] = provider;
            builder["Data Source"] = dbFile;
            builder["User ID"] = dbUser;
            // The database password needs this Jet property. User ID applies only to workgroup
            // security.
            builder["Jet OLEDB:Database Password"] = dbPassword;
            SetConnectionString(dbType, builder.ConnectionString, DBProviderEnum.OleDb);
        }

        internal static void SetConnectionString(DatabaseType dbType, string connectionString, DBProviderEnum provider)
        {
            // The last call wins for a given dbType.
            _connectionStrings[dbType] = connectionString;
            _providers[dbType] = provider;
        }

        /// <summary>
        /// 取连接字符串，未生成时为空串
        /// </summary>
        public static string GetConnectionString(DatabaseType dbType)
        {
            string connectionString;
            // An empty string, never null, when nothing is stored. CreateRemoteDBManager tests its
            // Length for 0.
            return _connectionStrings.TryGetValue(dbType, out connectionString) ? connectionString : string.Empty;
        }

        /// <summary>
        /// 取连接所用的提供程序
        /// </summary>
        public static DBProviderEnum GetDBProvider(DatabaseType dbType)
        {
            DBProviderEnum provider;
            // Falls back to OleDb, the provider the Access strings are stored with.
            return _providers.TryGetValue(dbType, out provider) ? provider : DBProviderEnum.OleDb;
        }

        /// <summary>
        /// 读取本地保存的远程数据库参数组与加密方式（0 表示参数未加密）
        /// </summary>
        public static void GetRemoteEncryptSettings(out string group, out int encryptSettings)
        {
            using (SQLDBManager db = new SQLDBManager(DatabaseType.Exam))
            {
                group = TypeConvert.ToString(db.ExecuteScalar("select SettingValue from Setting where SettingKey=@SettingKey", db.CreateParameter("@SettingKey", "RemoteGroup")));
                // A nonzero value makes GetDBConnectParas decrypt user and password.
                encryptSettings = TypeConvert.ToInt(db.ExecuteScalar("select SettingValue from Setting where SettingKey=@SettingKey", db.CreateParameter("@SettingKey", "RemoteEncryptSettings")));
            }
        }
    }
}
