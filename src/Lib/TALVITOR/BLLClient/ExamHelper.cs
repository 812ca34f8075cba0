using System;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 服务器的购买提示与操作计数（远程数据库 SysPara、OperationLog 表）
    /// </summary>
    public static class ExamHelper
    {
        /// <summary>
        /// 联网时状态栏显示的购买提示（SysPara 中的 BuyMessage）
        /// </summary>
        public static string GetBuyMessage()
        {
            // Each call builds its own remote manager, so the server connection settings come from
            // ServerParaHelper every time.
            SQLDBManager remote = ServerParaHelper.CreateRemoteDBManager();
            // The scalar goes through TypeConvert.ToString rather than a cast, since the key may
            // be missing or its ParaValue NULL.
            return TypeConvert.ToString(remote.ExecuteScalar("select ParaValue from SysPara where ParaKey=@ParaKey",
                remote.CreateParameter("@ParaKey", "BuyMessage")));
        }

        /// <summary>
        /// 在服务器上记录一次操作（如 NewCourseOpt 新课程下载）
        /// </summary>
        public static void ExecuteJiLu(string optName, int optValue)
        {
            SQLDBManager remote = ServerParaHelper.CreateRemoteDBManager();
            // OptTime comes from the server's Now(), not the client clock. CustomerId is whoever
            // is logged in at the moment of the call.
            remote.ExecuteNonQuery("insert into OperationLog (OptName, OptValue, ClientName, CustomerId, OptTime) values (@OptName, @OptValue, @ClientName, @CustomerId, Now())",
                remote.CreateParameter("@OptName", optName),
                remote.CreateParameter("@OptValue", optValue),
                remote.CreateParameter("@ClientName", Environment.MachineName),
                remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId));
        }
    }
}
