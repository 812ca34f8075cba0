namespace TALVITOR.Entity
{
    /// <summary>
    /// 试卷试题表（CourseHelper.GetSubjects）的列名
    /// </summary>
    public static class SubjectTable
    {
        /// <summary>题型编号</summary>
        public const string QUESTIONTYPEID = "QUESTIONTYPEID";

        /// <summary>我的答案，未作答为空值</summary>
        public const string RESULT = "RESULT";

        /// <summary>是否答对（交卷时评分写入；查看做过的试卷时为上次交卷的结果）</summary>
        public const string ANSWERISCORRECT = "book_main";

        /// <summary>本题得分（交卷时评分写入）</summary>
        public const string OPERATEDCOST = "OPERATEDCOST";
    }
}
