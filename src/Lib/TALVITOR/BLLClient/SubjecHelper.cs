using System.Data;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 练习中的试题：开始的章节、保存答案
    /// </summary>
    public static class SubjecHelper
    {
        /// <summary>
        /// 练习开始的章节：上次练习的章节（仍存在时），否则为课程第一个没有下级的章节；课程没有章节时为 0
        /// </summary>
        public static int getFirstChapterId(CourseHelper helper, int courseId)
        {
            // The last chapter is kept per course in the user state. It is 0 when never set.
            int chapterId = helper.GetCourseUserState(courseId, "LastChapterId", 0);
            // The stored chapter is used only while it still exists locally.
            if (chapterId > 0 && helper.ExistsChapter(chapterId))
            {
                return chapterId;
            }
            // Only leaf chapters qualify, meaning no other chapter has them as ParentId. They are
            // ordered by ChapterCode, SortNo, then ChapterId, and a course with no chapters
            // converts to 0.
            return TypeConvert.ToInt(helper.Connect.ExecuteScalar("select ChapterId from Chapter c where CourseId=@CourseId and not exists (select 1 from Chapter d where d.ParentId=c.ChapterId) order by ChapterCode, SortNo, ChapterId",
                helper.Connect.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 保存练习中的答案：按评分规则对照标准答案判断对错，保存答案与对错（UpdateExaminationRecord），
        /// 并记下课程最近练习的章节、试题与显示方式
        /// </summary>
        public static void PersistentAnswer(CourseHelper helper, int courseId, int chapterId, int showMode, int subjectId, string myAnswer)
        {
            DataTable dt = helper.Connect.ExecuteDataTable("select SubjectTypeId, Answer, Score from Subject where ID=@ID",
                helper.Connect.CreateParameter("@ID", subjectId));
            if (dt.Rows.Count == 0)
            {
                // For an unknown subject id nothing is saved, not even the last position.
                return;
            }
            DataRow dr = dt.Rows[0];
            decimal score;
            // The computed score is discarded. Practice keeps only right or wrong.
            bool correct = CourseHelper.MarkAnswer(TypeConvert.ToInt(dr["SubjectTypeId"]), myAnswer, TypeConvert.ToString(dr["Answer"]),
                TypeConvert.ToDecimal(dr["Score"]), 0m, out score);
            // The answer is written before the user state, so if saving it throws, the last
            // position is left unchanged.
            helper.UpdateExaminationRecord(subjectId, myAnswer, correct);
            helper.SetCourseUserState(courseId, "LastChapterId", chapterId);
            helper.SetCourseUserState(courseId, "LastSubjectId", subjectId);
            helper.SetCourseUserState(courseId, "ShowMode", showMode);
        }
    }
}
