namespace TALVITOR.Entity
{
    /// <summary>
    /// 题型（Subject.SubjectTypeId 的取值）。同一题型在不同窗体中有不同的名称，这些名称取同一个值；
    /// 考试科目（Politic…Specialty，AppFun.GetSubjectTypeName）按同样的编号排列。
    /// ToString() 给出同值名称中的一个（运行库把名称按值排序后二分查找）。各组名称的排列使 Mono 下
    /// 得到列表标题所用的中文名（单选题、多选题、判断题、不定项、填空、简答、板图改错；
    /// SubjectShowPanel 显示 ToString()），增删名称后要重新核对。
    /// </summary>
    public enum SubjectType
    {
        /// <summary>
        /// Values outside -1 to 6 have no name and ToString gives the number itself. A switch may
        /// use one name per value, because two case labels with the same value do not compile.
        /// </summary>
        None = -1,
        Unknow = -1,

        /// <summary>单选题</summary>
        SingleChoice = 0,
        Single = 0,
        SingleSelect = 0,
        Radio = 0,
        单选 = 0,
        RADIO = 0,
        单选题 = 0,
        Politic = 0,

        /// <summary>多选题</summary>
        多选题 = 1,
        Multi = 1,
        MultiChoice = 1,
        MultiSelect = 1,
        MultipleChoice = 1,
        SubjectTypeMultiGuess = 1,
        CLOZE = 1,
        多选 = 1,
        English = 1,

        /// <summary>判断题</summary>
        Decision = 2,
        Judge = 2,
        JudgeSubject = 2,
        判断题 = 2,
        TrueOrFalse = 2,
        FUNCTION_JUDGE = 2,
        判断 = 2,
        English1 = 2,

        /// <summary>不定项选择题</summary>
        Uncertain = 3,
        CheckSubject = 3,
        不定项 = 3,
        IndefiniteChoice = 3,
        READING_JUDGE = 3,
        English2 = 3,

        /// <summary>填空题</summary>
        FillBlank = 4,
        FillBlankSubject = 4,
        SubjectEmpty = 4,
        Completion = 4,
        BlankFilling = 4,
        Custom1 = 4,
        BLANK = 4,
        填空 = 4,

        /// <summary>简答题</summary>
        ShortAnswer = 5,
        SimpleAnswer = 5,
        QA = 5,
        Essay = 5,
        简答 = 5,
        ObserveImgAnswer = 5,
        OpenEnd = 5,
        COMPLETION = 5,
        Custom2 = 5,

        /// <summary>综合题</summary>
        Operation = 6,
        Composite = 6,
        Article = 6,
        Material = 6,
        板图改错 = 6,
        MultipleCloze = 6,
        其他 = 6,
        Specialty = 6
    }
}
