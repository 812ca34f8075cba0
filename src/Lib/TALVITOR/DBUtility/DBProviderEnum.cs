namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 数据库访问提供程序
    /// </summary>
    public enum DBProviderEnum
    {
        /// <summary>
        /// OLE DB（本地 Access 文件）
        /// </summary>
        OleDb,
        /// <summary>
        /// 远程 SQL 服务器
        /// </summary>
        SqlClient
    }
}
