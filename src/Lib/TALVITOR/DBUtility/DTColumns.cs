namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 数据表列名
    /// </summary>
    public static class DTColumns
    {
        /// <summary>
        /// 试题的详细解析（ClientDataExchange.LoadSubjectIdOfUnDownloadFullInfo 返回的列）
        /// </summary>
        public const string TSubjectDetailComment = "DetailComment";
    }
}
