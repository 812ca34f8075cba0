using System;

namespace TALVITOR.Utility
{
    public delegate void DownloaderMessageEventHandler(object sender, DownloaderMessageEventArgs e);

    /// <summary>
    /// 下载进度：状态与数值（文件数、字节数）
    /// </summary>
    public class DownloaderMessageEventArgs : EventArgs
    {
        private readonly DownloaderStatus _status;
        private readonly int _value;

        public DownloaderMessageEventArgs(short status, int value)
        {
            // The number is cast without a range check; values outside 0 to 6 give an unnamed
            // status.
            _status = (DownloaderStatus)status;
            _value = value;
        }

        public DownloaderStatus Status
        {
            get { return _status; }
        }

        /// <summary>
        /// 显示在进度窗口上的数值
        /// </summary>
        public string Message
        {
            // Always the number as text, for example 1024 gives "1024", whatever Status is.
            get { return _value.ToString(); }
        }
    }
}
