namespace TALVITOR.Utility
{
    /// <summary>
    /// 客户端运行中缓存的数据
    /// </summary>
    public static class ClientCache
    {
        /// <summary>
        /// 当前的做题统计
        /// </summary>
        public static class Setting
        {
            /// <summary>
            /// 已答题数
            /// </summary>
            public static int AnswerCount { get; set; }

            /// <summary>
            /// 答对的得分
            /// </summary>
            public static int CurrentRightScore { get; set; }
        }
    }
}
