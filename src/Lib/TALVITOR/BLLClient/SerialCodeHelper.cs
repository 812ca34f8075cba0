using System.Data;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程的使用权限（注册码）。需要注册码的课程一律按“未领取权限”处理：本机不保存也不接受任何注册码。
    /// </summary>
    public class SerialCodeHelper
    {
        private readonly CLConnection _connection;

        public SerialCodeHelper()
        {
            _connection = new CLConnection(DatabaseType.Exam);
        }

        /// <summary>
        /// 课程在本机的使用类别：免注册的课程（本地 Course.SerialCode 为空）为 1；需要注册码的课程为 -2（未领取权限）；
        /// 本地没有该课程时为 -1
        /// </summary>
        public int GetObtainType(int courseId, object machineId)
        {
            DataTable dt = _connection.ExecuteDataTable("select SerialCode from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId));
            if (dt.Rows.Count == 0)
            {
                return -1;
            }
            if (TypeConvert.ToString(dt.Rows[0]["SerialCode"]).Length > 0)
            {
                return -2;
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
    }
}
