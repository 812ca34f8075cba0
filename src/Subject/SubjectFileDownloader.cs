using System;
using System.Data;
using CL.BLLClient;
using CL.BLLClient.Setting;
using CL.BLLClient.Subject;
using CL.DAL;
using CL.DBUtility;
using CL.Utility;
using MellaZa.Common;
using System.Windows.Forms;

namespace MellaZa.Subject
{
    /// <summary>
    /// 题库文件下载类
    /// </summary>
    public partial class SubjectFileDownloader
    {
        public bool DownloadCourseFile(int courseId, int courseType, string localRoot)
        {
            // Without a download log for the course, the downloader initialises and returns false,
            // and nothing is fetched.
            if (this.mClientDataExchange.CheckHadCourseDownloadLog(courseId) == false)
            {
                this.BeginInit(0);
                return false;
            }

            this.localRoot = localRoot;
            string message = String.Empty;
            // Course-ware types are 1 and 10–19, and question-bank types are 0–9 and 20–29. Type 1
            // also falls in 0–9, so it goes through the question-bank branch too.
            if (courseType == 1)
            {
                // Returns false while the course-ware download has not started yet, or when its
                // meta file is missing.
                if (this.mPPTFileDownloadStarted == false)
                {
                    this.BeginInit(1);
                    return false;
                }

                if (this.mPPTMetaFile.Exist == false)
                {
                    return false;
                }

                if (this.LoadCourseFilePackNeedDownload(courseId) == false)
                {
                    // Nothing new needs downloading, but the local file version is newer than the
                    // unpacked version, so the existing package is unpacked again.
                    if (this.mPPTFile.Exist == true && this.mPPTFile.LocalFileVersion > this.mPPTFile.LocalFilePackVersion)
                    {
                        this.UnZipFile(courseId, false);
                    }
                    message = this.mWorkspace.Name + "课件已下载";
                    
                    this.UpdateStatus(0, courseId, message);                    
                    this.mClientDataExchange.ClearCourseItemNotInServer(courseId, (byte)EnumDownloadCourseType.wareActivity, this.IgnoreCheckDelete);
                }
                else
                {
                    if (courseType == 1 || (courseType >= 10 && courseType < 20))
                    {
                        this.UpdateStatus(0, courseId, this.mWorkspace.Name + "课件下载中...");
                        if (this.PPTFileDownloader(courseId, localRoot + "\\" + Workspace.PPTDir, mServerPath))
                        {
                            this.UnZipFile(courseId);
                        }
                    }
                }
            }
            if (courseType >= 0 && courseType < 10 || (courseType >= 20 && courseType < 30))
            {
                if (this.mExamFileDownloadStarted == false)
                {
                    this.BeginInit(1);
                    return false;
                }

                if (this.mExamMetaFile.Exist == false)
                {
                    return false;
                }
                // If the question bank is already current, this returns true here. That skips the
                // list repair and the type-specific cleanup below.
                if (this.LoadCourseFilePackNeedDownload(courseId) == false)
                {
                    if (this.mExamFile.Exist == true && this.mExamFile.LocalFileVersion > this.mExamFile.LocalFilePackVersion)
                    {
                        this.UnZipFile(courseId, false);
                    }

                    message = this.mWorkspace.Name + "题库已下载";
                    this.UpdateStatus(0, courseId, message);
                    // Server-missing items are cleared only when no full subject download is
                    // pending. This stops items from being removed before their full data arrives.
                    if (this.mClientDataExchange.NeedDownloadFullSubjectInfo(courseId) == false)
                    {
                        this.mClientDataExchange.ClearCourseItemNotInServer(courseId, (byte)EnumDownloadCourseType.wareQuestion, this.IgnoreCheckDelete);
                    }
                    return true;
                }
                else
                {
                    if (courseType < 10 || (courseType >= 20 && courseType < 30))
                    {
                        this.UpdateStatus(0, courseId, this.mWorkspace.Name + "题库下载中...");
                        if (this.ExamFileDownloader(courseId, localRoot + "\\" + this.Workspace.ExamDir, mExamServerPath))
                        {
                            this.UnZipFile(courseId);
                        }
                    }
                }
            }

            // An error count of exactly 2 ends with false, without the repair and cleanup steps.
            if (this.mErrorCount == 2)
            {
                return false;
            }
            else
            {
                DataTable dataTable1 = null, dataTable2 = null;

                // Both tables are loaded by the same call. Types 1 and 10–19 fill the first table,
                // while types 0–9 and 20–29 fill the second. Type 1 fills both.
                if (courseType == 1 || (courseType >= 10 && courseType < 20))
                {
                    dataTable1 = this.mClientDataExchange.LoadCourseSubjectIdNeedDownloadByLocal(courseId);
                }
                if (courseType == 2 || (courseType >= 0 && courseType < 10) || (courseType >= 20 && courseType < 30))
                {
                    dataTable2 = this.mClientDataExchange.LoadCourseSubjectIdNeedDownloadByLocal(courseId);
                }
                if ((dataTable1 != null && dataTable1.Rows.Count > 0) || dataTable2 != null && dataTable2.Rows.Count > 0)
                {
                    this.UpdateStatus(0, courseId, this.mWorkspace.Name + "校正考试列表和课程目录中...");
                    this.mClientDataExchange.RepairErrorCourseListForLocal(courseId, Convert.ToString(DateTime.Now), dataTable1, dataTable2);
                }

                // Each type range clears its own kind of item. Type 1 is matched before the 10–19
                // range.
                if (courseType == 0)
                {
                    this.mClientDataExchange.ClearCourseItemNotInServer(courseId, (byte)EnumDownloadCourseType.wareQuestion, this.IgnoreCheckDelete);
                }
                else if (courseType == 1)
                {
                    this.mClientDataExchange.ClearCourseItemNotInServer(courseId, (byte)EnumDownloadCourseType.wareActivity, this.IgnoreCheckDelete);
                }
                else if (courseType == 2)
                {
                    this.mClientDataExchange.ClearCourseItemNotInServer(courseId, (byte)EnumDownloadCourseType.LinkQuestionActivity, this.IgnoreCheckDelete);
                }
                else if (courseType >= 10 && courseType < 20)
                {
                    this.mClientDataExchange.ClearCourseItemNotInServer(courseId, (byte)EnumDownloadCourseType.wareActivityNoQuestion, this.IgnoreCheckDelete);
                }
                else if (courseType >= 20 && courseType < 30)
                {
                    this.mClientDataExchange.ClearCourseItemNotInServer(courseId, (byte)EnumDownloadCourseType.wareQuestionNoActivity, this.IgnoreCheckDelete);
                }

                message = this.mWorkspace.Name + "文件下载更新完成...";
                // Progress reaches 100 only on this path, and only here is the running flag
                // cleared.
                this.UpdateStatus(100, courseId, message);
                this.mIsRuningDownload = false;
                return true;
            }
        }

        private DataTable LoadCourseSubjectIdNeedDownloadByLocal(int courseID)
        {
            // Marks each subject still to download with DownloadSate "2" for this host. One
            // command item is reused, so its values are overwritten for each row.
            DataTable dt = this.mClientDataExchange.LoadCourseSubjectIdNeedDownloadByLocal(courseID);
            if (dt.Rows.Count > 0)
            {
                this.storyDBCommandItem.Table = "UpdateSubjectFileDetailDownloadSate";
                foreach (DataRow dr in dt.Rows)
                {
                    this.storyDBCommandItem.TableValues["FileID"] = dr["SubjectID"].ToString();
                    this.storyDBCommandItem.TableValues["DownloadSate"] = "2";
                    this.storyDBCommandItem.TableValues["HostID"] = this.mClientDataExchange.CLCustomSetting.HostId.ToString();
                    this.mClientDataExchange.ExecuteDBCommandItem(this.storyDBCommandItem);
                }
            }
            return dt;
        }
    }
}
