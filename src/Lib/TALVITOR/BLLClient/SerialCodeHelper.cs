using System.Data;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程的使用权限（注册码）。本机不保存也不接受任何注册码：需要注册码的课程按试用或“未领取权限”处理。
    /// </summary>
    public class SerialCodeHelper
    {
        private readonly CLConnection _connection;

        public SerialCodeHelper()
        {
            _connection = new CLConnection(DatabaseType.Exam);
        }

        /// <summary>
        /// 课程在本机的使用类别：免注册的课程（本地 Course.SerialCode 为空）为 1；需要注册码的课程，本机未注册且允许试用
        /// （Course.AllowTest）时为 0（试用），否则为 -2（未领取权限）；本地没有该课程时为 -1
        /// </summary>
        public int GetObtainType(int courseId, object machineId)
        {
            // Only the first row is read, so CourseId is taken as unique.
            DataTable dt = _connection.ExecuteDataTable("select SerialCode, AllowTest from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId));
            if (dt.Rows.Count == 0)
            {
                return -1;
            }
            // An empty or NULL SerialCode means the course needs no registration code.
            if (TypeConvert.ToString(dt.Rows[0]["SerialCode"]).Length > 0)
            {
                // GetRegCode always returns an empty string, so only AllowTest decides here: true
                // gives 0 (trial), false gives -2.
                return TypeConvert.ToBool(dt.Rows[0]["AllowTest"]) && GetRegCode(courseId, machineId).Length == 0 ? 0 : -2;
            }
            return 1;
        }

        /// <summary>
        /// 本机已有的课程注册码；没有授予任何注册码，总是空串
        /// </summary>
        public string GetRegCode(int courseId, object machineId)
        {
            return string.Empty;
        }

        /// <summary>
        /// 向服务器（远程数据库 SerialCode 表）核对用户输入的课程注册码。注册码须是服务器为该课程发放的、未在其他计算机上注册、
        /// 未过期的码；通过时把它登记到本机（配置文件中的机器码）和当前会员，返回它的使用类别（大于 0）。
        /// 不通过时返回 0（没有这个注册码，或它不是该课程的）、-1（已在其他计算机上注册）或 -2（已过期）
        /// </summary>
        public int CheckSerialCode(int courseId, string serialCode)
        {
            // The machine code comes from the config file. It must be the same value that
            // CheckRegisterState matches, or a bound code is not found.
            string machineId = CusSettingHelper.GetMacFromConfigFile();
            using (SQLDBManager remote = ServerParaHelper.CreateRemoteDBManager())
            {
                // Expiry is judged by the server clock. A NULL ExpireDate never expires, and a
                // code counts as expired from ExpireDate itself.
                DataTable dt = remote.ExecuteDataTable("select MachineId, ObtainType, case when ExpireDate is not null and ExpireDate<=Now() then 1 else 0 end as Expired from SerialCode where SerialCode=@SerialCode and CourseId=@CourseId",
                    remote.CreateParameter("@SerialCode", serialCode),
                    remote.CreateParameter("@CourseId", courseId));
                if (dt.Rows.Count == 0)
                {
                    return 0;
                }
                DataRow dr = dt.Rows[0];
                string registeredMachineId = TypeConvert.ToString(dr["MachineId"]);
                // A code that is unbound (empty MachineId) or already bound to this machine
                // passes, so entering it again on the same machine succeeds.
                if (registeredMachineId.Length > 0 && registeredMachineId != machineId)
                {
                    return -1;
                }
                // The machine test comes first, so a code bound elsewhere returns -1 even when it
                // has also expired.
                if (TypeConvert.ToInt(dr["Expired"]) == 1)
                {
                    return -2;
                }
                // This binds the code to this machine and the current member. RegTime is reset on
                // every successful check.
                remote.ExecuteNonQuery("update SerialCode set MachineId=@MachineId, CustomerId=@CustomerId, RegTime=Now() where SerialCode=@SerialCode",
                    remote.CreateParameter("@MachineId", machineId),
                    remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId),
                    remote.CreateParameter("@SerialCode", serialCode));
                int type = TypeConvert.ToInt(dr["ObtainType"]);
                // An ObtainType of 0, negative or NULL becomes 1, so success is always above 0 and
                // never collides with the failure codes 0, -1 and -2.
                return type > 0 ? type : 1;
            }
        }
    }
}
