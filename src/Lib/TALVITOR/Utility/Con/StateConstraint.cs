namespace TALVITOR.Utility.Con
{
    /// <summary>
    /// 数据库状态检查（CourseHelper.CheckDBState）的对象
    /// </summary>
    public static class StateConstraint
    {
        /// <summary>
        /// 公共数据
        /// </summary>
        public const string DBPublicOBJ = "DBPublicOBJ";
    }

    /// <summary>
    /// 数据库状态检查（CourseHelper.CheckDBState）的内容
    /// </summary>
    public static class StockConstraint
    {
        /// <summary>
        /// 公共章节数据
        /// </summary>
        public const string DB_PUBLIC_CHAPTER = "DB_PUBLIC_CHAPTER";
    }
}
