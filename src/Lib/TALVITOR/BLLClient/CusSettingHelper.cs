using System.Configuration;
using System.Data;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 客户端设置（本地数据库 Setting 表）与数据库主机列表（HostList 表）
    /// </summary>
    public class CusSettingHelper
    {
        /// <summary>
        /// The same appSettings key is used for reading and for writing the machine code.
        /// </summary>
        private const string MacAddressKey = "MacAddress";

        private readonly CLConnection _connection;

        public CusSettingHelper()
            : this(new CLConnection(DatabaseType.Exam))
        {
        }

        public CusSettingHelper(CLConnection connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// 通用设置项
        /// </summary>
        public enum SettingItem
        {
            /// <summary>课程类型</summary>
            CourseType
        }

        /// <summary>
        /// 试题内容是否按 HTML 显示
        /// </summary>
        public static bool ShowSubjectUseHtml { get; set; }

        /// <summary>
        /// 所用的数据库连接
        /// </summary>
        public CLConnection DBAdapter
        {
            get { return _connection; }
        }

        /// <summary>
        /// 读取设置；按设置的 ValueType 返回 bool、int、decimal 或 string，没有该设置时返回空串
        /// </summary>
        public object GetValue(string key)
        {
            // If a key has several rows, only the first is used.
            DataTable dt = _connection.ExecuteDataTable("select SettingValue, ValueType from Setting where SettingKey=@SettingKey",
                _connection.CreateParameter("@SettingKey", key));
            if (dt.Rows.Count == 0)
            {
                // A missing key gives an empty string, never null.
                return string.Empty;
            }
            string value = TypeConvert.ToString(dt.Rows[0]["SettingValue"]);
            // ValueType is compared without regard to case. An empty or unknown type returns the
            // raw text.
            switch (TypeConvert.ToString(dt.Rows[0]["ValueType"]).ToLower())
            {
                case "bool":
                    return TypeConvert.ToBool(value);
                case "int":
                    return TypeConvert.ToInt(value);
                case "decimal":
                    return TypeConvert.ToDecimal(value);
                default:
                    return value;
            }
        }

        /// <summary>
        /// 读取设置的文本，没有该设置时为空串
        /// </summary>
        public string GetSetting(string key)
        {
            return TypeConvert.ToString(GetValue(key));
        }

        /// <summary>
        /// 读取设置的文本
        /// </summary>
        public static string GetSettingValue(string key)
        {
            return TypeConvert.ToString(new CusSettingHelper().GetValue(key));
        }

        /// <summary>
        /// 保存设置；新设置按文本保存
        /// </summary>
        public void SetValue(string key, string value)
        {
            // Open returns true only when this call opened the connection. Closing only then
            // leaves a connection opened by the caller open, and it keeps the update and the
            // insert on one open connection.
            bool opened = _connection.Open();
            try
            {
                int count = _connection.ExecuteNonQuery("update Setting set SettingValue=@SettingValue where SettingKey=@SettingKey",
                    _connection.CreateParameter("@SettingValue", value),
                    _connection.CreateParameter("@SettingKey", key));
                // Update first, then insert. An existing key keeps its ValueType, so a bool
                // setting written as "true" still reads back as bool. Only new keys are typed
                // 'string'.
                if (count == 0)
                {
                    _connection.ExecuteNonQuery("insert into Setting (SettingKey, SettingValue, ValueType) values (@SettingKey, @SettingValue, 'string')",
                        _connection.CreateParameter("@SettingKey", key),
                        _connection.CreateParameter("@SettingValue", value));
                }
            }
            finally
            {
                if (opened)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// 用户选定的数据库主机；没有选定时返回 false
        /// </summary>
        public bool GetHost(ref string host, ref string port, ref string dbUser, ref string dbPassword)
        {
            // If several rows are selected, the lowest HostId wins. On false the ref arguments are
            // left unchanged.
            DataTable dt = _connection.ExecuteDataTable("select host, port, db_user, db_password from HostList where IsSelected=1 order by HostId");
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            DataRow dr = dt.Rows[0];
            host = TypeConvert.ToString(dr["host"]);
            port = TypeConvert.ToString(dr["port"]);
            dbUser = TypeConvert.ToString(dr["db_user"]);
            dbPassword = TypeConvert.ToString(dr["db_password"]);
            return true;
        }

        /// <summary>
        /// 数据库主机列表：host、port（不大于 0 用默认端口）、db_user（空则用默认用户）、db_password
        /// </summary>
        public DataTable GetHostList()
        {
            return _connection.ExecuteDataTable("select host, port, db_user, db_password from HostList order by HostId");
        }

        /// <summary>
        /// 配置文件中保存的本机机器码
        /// </summary>
        public static string GetMacFromConfigFile()
        {
            return ConfigurationManager.AppSettings[MacAddressKey] ?? string.Empty;
        }

        /// <summary>
        /// 把本机机器码保存到配置文件
        /// </summary>
        public static void SetMacToConfigFile(string mac)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            Configuration config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
            // The key is removed first so only the new value is left under it.
            config.AppSettings.Settings.Remove(MacAddressKey);
            config.AppSettings.Settings.Add(MacAddressKey, mac);
            config.Save(ConfigurationSaveMode.Modified);
            // RefreshSection drops the cached appSettings, so GetMacFromConfigFile sees the saved
            // value without a restart.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 保存用户选定的数据库主机（HostList 中 host、port 相同的一行，GetHost 读回）；host 为空时不选定主机，
        /// 由 frmMain.InitDownloadHost 在主机列表中按连接速度选择
        /// </summary>
        public void SetHost(string host, int port)
        {
            // Every row is rewritten. The matching host and port get 1 and all others get 0. A
            // host that matches no row leaves nothing selected, and GetHost then returns false.
            _connection.ExecuteNonQuery("update HostList set IsSelected=case when host=@host and port=@port then 1 else 0 end",
                _connection.CreateParameter("@host", host),
                _connection.CreateParameter("@port", port));
        }
    }
}
