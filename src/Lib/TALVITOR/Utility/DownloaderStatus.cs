namespace TALVITOR.Utility
{
    /// <summary>
    /// 课程包下载的进度状态。下载器发出的名称与主窗体处理的名称取同一个值。
    /// </summary>
    public enum DownloaderStatus
    {
        /// <summary>开始：要下载的文件数</summary>
        Init = 0,
        /// <summary>
        /// The sender and the receiver use different names for the same number, so Init and
        /// UpdateTotal are one status.
        /// </summary>
        UpdateTotal = 0,

        /// <summary>下载完一个文件</summary>
        DownloadSucc = 1,
        File = 1,

        /// <summary>下载完成，开始解压</summary>
        Succ = 2,
        Complete = 2,

        /// <summary>文件总大小</summary>
        All = 3,
        Total = 3,

        /// <summary>已下载的字节数</summary>
        Pross = 4,

        /// <summary>出错</summary>
        Error = 5,

        /// <summary>全部完成（解压安装结束）</summary>
        Finish = 6,
        /// <summary>
        /// Unzip is the same value as Finish, not a separate step; handling one handles the other.
        /// </summary>
        Unzip = 6
    }
}
