using System.Data;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据（本地数据库）：课程的做题状态（显示方式、最近章节）与地区
    /// </summary>
    public partial class CourseHelper
    {
        #region 课程的做题状态

        // CourseUserState 的列：ShowMode、LastChapterId、LastSubjectId
        internal int GetCourseUserState(int courseId, string column, int defaultValue)
        {
            // The column goes into the SQL text as written, so it must be one of the
            // CourseUserState column names listed above.
            DataTable dt = _connection.ExecuteDataTable("select " + column + " from CourseUserState where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId));
            // A missing row gives defaultValue, and so does a value TypeConvert cannot read as an
            // int.
            return dt.Rows.Count == 0 ? defaultValue : TypeConvert.ToInt(dt.Rows[0][0], defaultValue);
        }

        internal void SetCourseUserState(int courseId, string column, int value)
        {
            // The connection is closed only when this call's Open returned true, so a connection
            // the caller already holds open stays open across the update and the insert.
            bool opened = _connection.Open();
            try
            {
                int count = _connection.ExecuteNonQuery("update CourseUserState set " + column + "=@Value where CourseId=@CourseId",
                    _connection.CreateParameter("@Value", value),
                    _connection.CreateParameter("@CourseId", courseId));
                // No row updated means the course has no CourseUserState row yet, so one is
                // inserted with only this column set.
                if (count == 0)
                {
                    _connection.ExecuteNonQuery("insert into CourseUserState (CourseId, " + column + ") values (@CourseId, @Value)",
                        _connection.CreateParameter("@CourseId", courseId),
                        _connection.CreateParameter("@Value", value));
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
        /// 保存课程的试题显示方式（1 显示，0 隐藏）
        /// </summary>
        public static void SaveSetting(CourseHelper helper, int courseId, int showMode)
        {
            helper.SetCourseUserState(courseId, "ShowMode", showMode);
        }

        /// <summary>
        /// 课程保存的试题显示方式；没有保存过时为 defaultValue
        /// </summary>
        public static int GetSetting(CourseHelper helper, int courseId, int defaultValue)
        {
            return helper.GetCourseUserState(courseId, "ShowMode", defaultValue);
        }

        #endregion

        #region 地区

        /// <summary>
        /// 课程是否分地区（Course.HasDistrict）
        /// </summary>
        public bool IsDistrictCourse(int courseId)
        {
            return TypeConvert.ToBool(_connection.ExecuteScalar("select HasDistrict from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 课程中是否有分地区的章节；courseId 小于等于 0 时看所有课程
        /// </summary>
        public bool ExistDistrictInCourse(int courseId)
        {
            // A courseId of 0 or below makes the course test true for every row, so the count
            // covers chapters of all courses.
            return TypeConvert.ToInt(_connection.ExecuteScalar("select count(*) from Chapter where District<>'' and (@CourseId<=0 or CourseId=@CourseId)",
                _connection.CreateParameter("@CourseId", courseId))) > 0;
        }

        /// <summary>
        /// 课程大纲中是否有分地区的目录
        /// </summary>
        public bool ExistDistrictInCourseOutline(int courseId)
        {
            return TypeConvert.ToInt(_connection.ExecuteScalar("select count(*) from CourseOutline where DistrictName<>'' and CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId))) > 0;
        }

        #endregion
    }
}
