using System.Data;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据（本地数据库）：错题、收藏、记住列表（SelectSubjectPanel）
    /// </summary>
    public partial class CourseHelper
    {
        // 收藏（IsCollect，收藏时间 CollectDate）或记住（IsRemember，记住时间 RememberDate）的试题，列同错题列表，AddTime 为加入列表的时间
        private const string MarkedSubjectList = "select s.ID, s.CourseId as CourseID, s.ChapterId as ChapterNo, s.Title as SubjectContent, e.ErrStatus, e.ErrCount, s.{1} as AddTime, s.Title as ctitle, ch.ChapterName as gcchaptername, s.TypeTitle as csubjectname, s.AnswerDate as danswerdate, e.ErrCount as iwrong, s.ID as isubjectid, s.ChapterId as gcchapterid from Subject s left join tb_SubjectError e on e.SubjectID=s.ID left join Chapter ch on ch.ChapterId=s.ChapterId where s.{0}=1";

        // 练习收藏或记住的试题时的查询对象：同练习的试题列表（QuerySubjectsWithState7），只有收藏（记住）的试题，AddTime 为收藏（记住）的时间
        private const string MarkedSubjectView = "(select s.*, s.ChapterId as ChapterNo, e.ErrStatus, e.ErrCount, s.{1} as AddTime from Subject s left join tb_SubjectError e on e.SubjectID=s.ID where s.{0}=1) t";

        /// <summary>
        /// 练习列表中的试题：selectType 0 错题（同 QuerySubjectsWithState7(filterSql)），1 收藏的试题，2 记住的试题；filterSql 为列表的条件（可带 order by）
        /// </summary>
        public DataTable QuerySubjectsWithState7(string filterSql, int selectType)
        {
            // Any selectType other than 1 or 2, including 0, uses the error list.
            if (selectType != 1 && selectType != 2)
            {
                return QuerySubjectsWithState7(filterSql);
            }
            // Only the two fixed column pairs go into the format. {0} is the flag that must be 1,
            // and {1} is the date shown as AddTime.
            string view = string.Format(MarkedSubjectView, selectType == 1 ? "IsCollect" : "IsRemember", selectType == 1 ? "CollectDate" : "RememberDate");
            // filterSql follows State=7 through AppendCondition, so it may start with and or order
            // by and may use the view's columns such as AddTime.
            return ToSubjectList(_connection.ExecuteDataTable("select * from " + view + " where State=7" + AppendCondition(filterSql)), false);
        }

        /// <summary>
        /// 试题列表：selectType 0 错题（同 GetDataTable(whereSql)），1 收藏的试题，2 记住的试题；列与条件同错题列表，
        /// 收藏、记住的 AddTime 为收藏、记住的时间
        /// </summary>
        public DataTable GetDataTable(string whereSql, int selectType)
        {
            if (selectType != 1 && selectType != 2)
            {
                return GetDataTable(whereSql);
            }
            // Same column pairs as above. whereSql is handled by QuerySubjectList.
            return QuerySubjectList(string.Format(MarkedSubjectList, selectType == 1 ? "IsCollect" : "IsRemember", selectType == 1 ? "CollectDate" : "RememberDate"), whereSql);
        }
    }
}
