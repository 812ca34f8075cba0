using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程注册状态（远程数据库 SerialCode 表）
    /// </summary>
    public static class WebApiHelper
    {
        /// <summary>
        /// 课程在本机的注册状态：服务器上有该课程的、已在本机（配置文件中的机器码）注册且未过期的注册码时为 0，没有时为 1。
        /// mainForm 是发起查询的主窗体
        /// </summary>
        public static int CheckRegisterState(object mainForm, int courseId)
        {
            // This is the same config-file machine code that CheckSerialCode binds codes to.
            string machineId = CusSettingHelper.GetMacFromConfigFile();
            using (SQLDBManager remote = ServerParaHelper.CreateRemoteDBManager())
            {
                // MachineId<>'' stops unbound codes from matching an empty machine code. Expiry
                // uses the same boundary as CheckSerialCode.
                int count = TypeConvert.ToInt(remote.ExecuteScalar("select count(*) from SerialCode where CourseId=@CourseId and MachineId=@MachineId and MachineId<>'' and (ExpireDate is null or ExpireDate>Now())",
                    remote.CreateParameter("@CourseId", courseId),
                    remote.CreateParameter("@MachineId", machineId)));
                // The result is inverted: 0 means registered, 1 means not.
                return count > 0 ? 0 : 1;
            }
        }
    }
}
