using System.Drawing;

namespace MellaZa.Common
{
    /// <summary>
    /// 主窗体下载课程试题时用的进度窗口
    /// </summary>
    public partial class WaitDialogFormHadProgress
    {
        /// <summary>
        /// 下载课程（courseId，0 为课程包下载）时的进度窗口。下载结束时由主窗体关闭，所以不设超时
        /// </summary>
        public WaitDialogFormHadProgress(int courseId)
            : this(new Bitmap(300, 120), false, int.MaxValue)
        {
        }

        /// <summary>
        /// 显示下载器报来的进度（文件数、字节数）
        /// </summary>
        public void UpdateProgress(string message)
        {
            // Only the label text changes here. The progress bar value is not touched, so the
            // caller's message is the only visible progress.
            this.progressValue.Text = message;
        }
    }
}
