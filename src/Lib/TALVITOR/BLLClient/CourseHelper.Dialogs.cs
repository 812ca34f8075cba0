using System;
using System.Collections.Generic;
using System.Data;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据（本地数据库）：试题对话框（艾宾浩斯记忆板、选择地区）所用的数据
    /// </summary>
    public partial class CourseHelper
    {
        #region 艾宾浩斯记忆板

        /// <summary>
        /// 艾宾浩斯复习点：从第一次做题的日期算起的第 1、2、4、7 天（相差 0、1、3、6 天）
        /// </summary>
        private static readonly int[] EbbinghausDays = { 0, 1, 3, 6 };

        /// <summary>
        /// 课程的艾宾浩斯次数（做题记录 UserLog）：次数1…次数4 为落在各复习点（到下一个复习点之前）的做题次数，
        /// 最后一个复习点含之后的全部记录；第五个数为累计次数。没有做题记录时全为 0
        /// </summary>
        public List<int> GetEbbinghausCount(int courseId)
        {
            DataTable dt = _connection.ExecuteDataTable("select LogTime from UserLog where CourseId=@CourseId and LogTime is not null",
                _connection.CreateParameter("@CourseId", courseId));
            // Five zeros: one per review point plus the total.
            List<int> result = new List<int>(new int[EbbinghausDays.Length + 1]);
            if (dt.Rows.Count == 0)
            {
                return result;
            }
            List<DateTime> days = new List<DateTime>();
            foreach (DataRow dr in dt.Rows)
            {
                days.Add(Convert.ToDateTime(dr["LogTime"]).Date);
            }
            // The earliest log date is the reference day, whatever the row order.
            DateTime first = days[0];
            foreach (DateTime day in days)
            {
                if (day < first)
                {
                    first = day;
                }
            }
            foreach (DateTime day in days)
            {
                int index = EbbinghausDays.Length - 1;
                // Walks down to the last review point not later than the day's offset. An offset
                // of 2 counts under offset 1, offsets 4 and 5 under offset 3, and 6 or more under
                // the last point.
                while (index > 0 && (day - first).Days < EbbinghausDays[index])
                {
                    index--;
                }
                result[index]++;
            }
            // The fifth number counts every row, so it equals the sum of the first four.
            result[EbbinghausDays.Length] = days.Count;
            return result;
        }

        #endregion

        #region 地区

        /// <summary>
        /// 可选的地区（District 表，按 SortNo）：DistrictCode（地区代码，也是按地区下载课程数据包时的地区）、DistrictName
        /// </summary>
        public DataTable LoadDistrictList()
        {
            return _connection.ExecuteDataTable("select DistrictCode, DistrictName from District order by SortNo, DistrictCode");
        }

        #endregion
    }
}
