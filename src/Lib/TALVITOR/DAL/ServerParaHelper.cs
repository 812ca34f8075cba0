using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.DAL
{
    /// <summary>
    /// 远程数据库的连接参数（保存在本地数据库 Setting 表中）
    /// </summary>
    public static class ServerParaHelper
    {
        /// <summary>
        /// 远程数据库名称，与 frmMain.InitDownloadHost 生成连接字符串时所用的名称相同
        /// </summary>
        private const string RemoteDBName = "MsSql";

        /// <summary>
        /// 读取远程数据库的默认连接参数：设置键为参数组 group 加 ServerDBHost、ServerDBPort、ServerDBUser、ServerDBPassword；
        /// encryptSettings 不为 0 时用户和密码是加密保存的。dbType 是保存这些设置的本地数据库（Access 文件）。
        /// </summary>
        public static void GetDBConnectParas(string group, int encryptSettings, DatabaseType dbType, out string host, out DBProviderEnum provider, out string dbUser, out string dbPassword, out int dbPort)
        {
            using (SQLDBManager db = new SQLDBManager(DatabaseType.Exam))
            {
                host = ReadSetting(db, group + "ServerDBHost");
                // The port converts by TypeConvert.ToInt with no explicit default.
                dbPort = TypeConvert.ToInt(ReadSetting(db, group + "ServerDBPort"));
                dbUser = ReadSetting(db, group + "ServerDBUser");
                dbPassword = ReadSetting(db, group + "ServerDBPassword");
            }
            // Only user and password can be encrypted. Host and port are always read as plain
            // values.
            if (encryptSettings != 0)
            {
                dbUser = VariableHelper.DecryptToString(dbUser);
                dbPassword = VariableHelper.DecryptToString(dbPassword);
            }
            // The provider is always SqlClient, whatever is stored.
            provider = DBProviderEnum.SqlClient;
        }

        private static string ReadSetting(SQLDBManager db, string key)
        {
            return TypeConvert.ToString(db.ExecuteScalar("select SettingValue from Setting where SettingKey=@SettingKey", db.CreateParameter("@SettingKey", key)));
        }

        /// <summary>
        /// 远程数据库的访问对象：用选定主机的连接字符串（DatabaseType.MsSql，见 frmMain.InitDownloadHost）；
        /// 尚未选定主机时按本地保存的默认参数生成该连接字符串
        /// </summary>
        internal static SQLDBManager CreateRemoteDBManager()
        {
            // The string is built once and cached in PubConstant. Later calls reuse it, so edited
            // Setting rows take effect only while no string is stored.
            if (PubConstant.GetConnectionString(DatabaseType.MsSql).Length == 0)
            {
                string group;
                int encryptSettings;
                string host, dbUser, dbPassword;
                int dbPort;
                DBProviderEnum provider;
                PubConstant.GetRemoteEncryptSettings(out group, out encryptSettings);
                GetDBConnectParas(group, encryptSettings, DatabaseType.Access, out host, out provider, out dbUser, out dbPassword, out dbPort);
                // This stores the string under MsSql, with the database name that
                // frmMain.InitDownloadHost also uses.
                DBManager.GetDBConnStr(DatabaseType.MsSql, provider, RemoteDBName, host, dbPort, dbUser, dbPassword);
            }
            // A new manager is returned on every call. The caller owns it and disposes it, as the
            // using blocks do.
            return new SQLDBManager(DatabaseType.MsSql);
        }
    }
}
