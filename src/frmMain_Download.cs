using System;
using CL.DBUtility;
using CL.DAL;
using CL.BLLClient.Subject;
using CL.Utility;
using System.Windows.Forms;
using MellaZa.Common;
using MellaZa.Forms;
using MellaZa.Subject;
using CL.BLLClient;

namespace MellaZa
{
    //下载该考生所有考试科目内容和收藏的所有专家视频的文件程序代码
    public partial class frmMain : BaseMainForm
    {
        private SubjectFileDownloader mFileDownloader;

        /// <summary>
        /// Shortens a status text to its first 12 characters plus "...". A 20-character course name
        /// shows as 12 characters and "...", and a text of 12 or fewer characters is left as it is.
        /// </summary>
        private string FormatDownlodMessage(string Message)
        {
            if (Message != String.Empty)
            {
                if (Message.Length > 12)
                {
                    Message = Message.Substring(0, 12) + "...";
                }
            }
            return Message;
        }

        private void FileDownloader_StatusChanged(object sender, DownloaderMessageEventArgs e)
        {
            // Only events of type 1 update the progress panel. Other types are ignored here.
            if (e.Type == 1)
            {
                DownloadUpadte DownloadForm = (DownloadUpadte)this.FindMsgFromPanel(this.pnlInstallAndUpdateCourse, "DownloadUpadte");
                if (DownloadForm != null)
                {
                    if (e.Value == 100)
                    {
                        DownloadForm.UpdateState(100, FormatDownlodMessage(e.Message));
                    }
                    else
                    {
                        DownloadForm.UpdateState(e.Value, FormatDownlodMessage(e.Message));
                    }
                    // The download runs on the UI thread, so pumping messages here lets the
                    // progress panel repaint between updates.
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// 下载课程文件
        /// </summary>
        /// <param name="courseId"></param>
        /// <param name="courseType"></param>
        /// <returns></returns>
        private bool DownloadCourseFile(int courseId, int courseType)
        {
            // The downloader is created once and reused, so the status handler is attached only
            // once. Creating it on every call would raise each status change several times.
            if (this.mFileDownloader == null)
            {
                this.mFileDownloader = new SubjectFileDownloader();
                this.mFileDownloader.DownloaderStatusChanged += new DownloaderMessageEventHandler(this.FileDownloader_StatusChanged);
            }

            if (!this.mFileDownloader.DownloadCourseFile(courseId, courseType, this.Workspace.WorkspacePath))
            {
                return false;
            }
            return true;
        }
    }
}
