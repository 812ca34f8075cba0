namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 客户端设置（本地 Setting 表）的键名
    /// </summary>
    public static class SettingKeys
    {
        /// <summary>
        /// 上次上传做题记录的时间，键名后接课程编号（ClientDataExchange.UploadSubjectHistory 写入）
        /// </summary>
        public const string DataClientLastUploadTime = "DataClientLastUploadTime";

        /// <summary>
        /// 上次下载做题记录的时间（ClientDataExchange.DownloadSubjectHistory 写入）
        /// </summary>
        public const string DataClientLastDownloadTime = "DataClientLastDownloadTime";
    }
}
