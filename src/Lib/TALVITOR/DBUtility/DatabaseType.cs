namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 数据库连接类别
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>
        /// 本地题库（Access 文件）
        /// </summary>
        Exam,
        /// <summary>
        /// 本地基础数据（与题库同一个文件）
        /// </summary>
        Base,
        /// <summary>
        /// 本地 Access 数据库
        /// </summary>
        Access,
        /// <summary>
        /// 远程数据库
        /// </summary>
        SqlServer,
        /// <summary>
        /// 远程数据库（选定的主机）
        /// </summary>
        MsSql,
        /// <summary>
        /// 远程数据库（测速用的候选主机）
        /// </summary>
        MsSqlTest
    }
}
