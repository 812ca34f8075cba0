using System;
using TALVITOR.DAL;
using TALVITOR.DBUtility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 服务器上的登录记录与本机下载记录（远程数据库）
    /// </summary>
    public class SerialCodeRHelper
    {
        /// <summary>
        /// Created once; every call on this instance uses the same remote manager.
        /// </summary>
        private readonly SQLDBManager _remote;

        public SerialCodeRHelper()
        {
            _remote = ServerParaHelper.CreateRemoteDBManager();
        }

        /// <summary>
        /// 在服务器上记录本次登录；服务器无法连接时抛出异常，调用方据此判断为离线
        /// </summary>
        public void InsertLoginLog()
        {
            // Nothing is caught here, so a connection failure reaches the caller as the offline
            // signal.
            _remote.ExecuteNonQuery("insert into LoginLog (ClientName, MachineId, CustomerId, LoginTime) values (@ClientName, @MachineId, @CustomerId, Now())",
                _remote.CreateParameter("@ClientName", Environment.MachineName),
                _remote.CreateParameter("@MachineId", CusSettingHelper.GetMacFromConfigFile()),
                _remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId));
        }

        /// <summary>
        /// 本机上次下载基础数据的时间（服务器 ClientInfo 表，由 ClientDataExchange.UpdateCurClientInfoSignal 记录）；没有记录时为 1900-01-01
        /// </summary>
        public DateTime GetLastDownloadDate()
        {
            // ClientInfo is keyed by the Windows machine name, not by the config-file machine
            // code.
            object value = _remote.ExecuteScalar("select LastDownloadDate from ClientInfo where ClientName=@ClientName",
                _remote.CreateParameter("@ClientName", Environment.MachineName));
            // A missing row or a NULL date gives 1900-01-01, which is earlier than any real
            // download date.
            if (value == null || value == DBNull.Value)
            {
                return new DateTime(1900, 1, 1);
            }
            return Convert.ToDateTime(value);
        }
    }
}
