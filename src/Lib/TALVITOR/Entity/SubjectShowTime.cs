namespace TALVITOR.Entity
{
    /// <summary>
    /// 试题答案的显示时机。同一时机在不同窗体中有不同的名称，这些名称取同一个值。
    /// </summary>
    public enum SubjectShowTime
    {
        /// <summary>练习：答案随时可以显示</summary>
        随时显示 = 0,
        /// <summary>
        /// Every name in a group equals the others, so comparing any two of them is true; ToString
        /// returns only one name per value.
        /// </summary>
        Always = 0,
        Immediate = 0,
        Practice = 0,
        WITHANSWER = 0,
        NEXTPAGE_SHOW_ANSWER = 0,
        OneByOne = 0,

        /// <summary>考试：交卷前不显示答案</summary>
        Test = 1,
        Simple = 1,
        WITHOUTANSWER = 1,
        OneMin = 1,
        考生做题 = 1,

        /// <summary>交卷后：显示结果，答案不能再改</summary>
        AfterSubmitted = 2,
        Result = 2,
        Review = 2
    }
}
