namespace TALVITOR.Entity
{
    /// <summary>
    /// 题型（Subject.SubjectTypeId 的取值）
    /// </summary>
    public enum SubjectType
    {
        None = -1,
        /// <summary>单选题</summary>
        SingleChoice = 0,
        /// <summary>多选题</summary>
        MultipleChoice = 1,
        /// <summary>判断题</summary>
        Judge = 2,
        /// <summary>不定项选择题</summary>
        IndefiniteChoice = 3,
        /// <summary>填空题</summary>
        FillBlank = 4,
        /// <summary>简答题</summary>
        ShortAnswer = 5,
        /// <summary>综合题</summary>
        Composite = 6,

        // 考试科目的名称按同样的编号取自 Program.lstSubjectType（AppFun.GetSubjectTypeName）
        Politic = 0,
        English = 1,
        English1 = 2,
        English2 = 3,
        Custom1 = 4,
        Custom2 = 5,
        Specialty = 6
    }
}
