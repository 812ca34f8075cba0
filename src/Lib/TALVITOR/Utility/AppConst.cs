namespace TALVITOR.Utility
{
    /// <summary>
    /// 设置键（Setting 表）
    /// </summary>
    public static class AppConst
    {
        /// <summary>
        /// 章节试卷的默认考试时间（分钟）
        /// </summary>
        public const string CFG_CHAPTERDEFAULTEXAMTIME = "ChapterDefaultExamTime";
    }
}
