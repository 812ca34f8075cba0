namespace TALVITOR.Entity
{
    /// <summary>
    /// 程序运行中共用的数据
    /// </summary>
    public static class CommonData
    {
        /// <summary>
        /// 当前考试
        /// </summary>
        public static class Exam
        {
            /// <summary>
            /// 当前考试的编号，没有考试时为 0
            /// </summary>
            public static int Id { get; set; }
        }
    }
}
