using System.Data;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 系统消息与图片广告（本地数据库 Message、Banner 表，由基础数据同步从服务器下载）
    /// </summary>
    public class MessageHelper
    {
        /// <summary>
        /// One local Exam connection is shared by every query of this instance.
        /// </summary>
        private readonly CLConnection _connection;

        public MessageHelper()
        {
            _connection = new CLConnection(DatabaseType.Exam);
        }

        /// <summary>
        /// 检查系统消息的间隔（秒，设置 MessageCheckInterval，默认 30）
        /// </summary>
        public int GetCheckInterval()
        {
            // The value is in seconds. A missing or non-numeric setting gives 30.
            return TypeConvert.ToInt(new CusSettingHelper(_connection).GetValue("MessageCheckInterval"), 30);
        }

        /// <summary>
        /// 轮换图片广告的间隔（秒，设置 PhotoADShowInter，默认 10）
        /// </summary>
        public int GetPhotoADShowInter()
        {
            return TypeConvert.ToInt(new CusSettingHelper(_connection).GetValue("PhotoADShowInter"), 10);
        }

        /// <summary>
        /// 课程的系统消息（含所有课程共用的消息，CourseId 为 0）：MessageID、MessageSubject、Content、SysDate，新的在前
        /// </summary>
        public DataTable GetList(int courseId)
        {
            // CourseId 0 marks messages shared by all courses. MessageID desc orders messages with
            // the same SysDate, so the list order is stable.
            return _connection.ExecuteDataTable("select MessageID, MessageSubject, Content, SysDate from Message where CourseId=0 or CourseId=@CourseId order by SysDate desc, MessageID desc",
                _connection.CreateParameter("@CourseId", courseId));
        }

        /// <summary>
        /// 图片广告：ImageData（可为空）、ADLink
        /// </summary>
        public DataTable GetImageList()
        {
            // BannerId order fixes the rotation order. Callers must handle a NULL ImageData.
            return _connection.ExecuteDataTable("select ImageData, ADLink from Banner order by BannerId");
        }
    }
}
