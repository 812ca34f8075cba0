/*
 * Downloads a course's chapters, outlines and subjects from the server into the local SQL Server
 * database for the main form, then fills in full subject details on pooled threads.
 * DownloadCourseChapterAndSubject takes lockDownSubject with Monitor.TryEnter and then takes one
 * of two paths. It either hands a district download to SubjectFileDownloader, whose status events
 * drive the progress dialog through fileDownloader_DownloaderStatusChanged, or it updates the
 * chapter, outline and subject tables in three transaction batches. When subjects lack full info,
 * DownloadSubjectFullInfo splits them across MaxThread work items running
 * OnDownloadSubjectFullInfo and waits on one AutoResetEvent per item. While those items run, they
 * write into the shared tblSubjectFullInfo under lockEditRow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Threading;
using System.Linq;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using MellaZa.Common;
using TALVITOR.DBUtility;
using MellaZa.Subject;

namespace MellaZa
{
    public partial class frmMain
    {
        /// <summary>
        /// Returns 1 when new data was stored or a district download started, -1 when the user
        /// cancels the district picker, and 0 otherwise, including when offline, when the lock is
        /// busy or on error. When runningInThread is true, no wait dialog is created and the
        /// full-info download runs on the calling thread.
        /// </summary>
        internal int DownloadCourseChapterAndSubject(int courseId, int courseType, bool rebuild, bool runningInThread)
        {
            // TryEnter with no timeout makes a concurrent call return 0 at once instead of
            // blocking. The outer finally releases the lock only after it was acquired here.
            if (!Monitor.TryEnter(lockDownSubject))
                return 0;
            try
            {
                // DownloadSubjectFullInfo sets downloadingSubject while its workers run, so no new
                // pass starts during a full-info download.
                if (!Program.IsOnline || downloadingSubject)
                    return 0;

                ClientDataExchange dalupdate = new ClientDataExchange(DatabaseType.SqlServer, Program.MachineId);

                #region 判断是 课程专区 下载还是区域下载
                // downArea stays empty when the course has no districts. That skips the district
                // branch below, and the empty value is passed unchanged to the Load queries.
                string downArea = string.Empty;
                if (dalupdate.CheckHadDistrictInCourse(courseId))
                {
                    downArea = CusSettingHelper.GetSettingValue("DownArea");
                    // An empty setting, or one containing ",-1,", makes the user pick districts.
                    // Cancelling returns -1 before any data is touched, and the outer finally
                    // still releases the lock.
                    if (downArea.Length == 0
                        || downArea.Contains(",-1,"))
                    {
                        var frm = new Subject.frmSelectDistrict(false);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            downArea = frm.SelectedDistId;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                }
                #endregion

                // On a rebuild the local check is skipped and bClientHasSubject stays false. The
                // closing block therefore treats the course as new and calls SetIsMyPractice.
                bool bClientHasSubject = false;
                if (!rebuild)
                    bClientHasSubject = dalupdate.HasSubjectInClient(courseId);

                //如果本地无此课程，或者强制更新，则进入整个课程的下载进度
                if (rebuild || !bClientHasSubject)
                {
                    //如果是区域下载
                    if (downArea.Length > 0 && downArea != "-1")
                    {
                        #region 科目整个滚动下载
                        // The district path delegates the whole course to SubjectFileDownloader
                        // and skips the table updates below. The progress dialog is created before
                        // the handler is attached, so status events have a dialog to update.
                        SubjectFileDownloader fileDownloader = new SubjectFileDownloader();
                        CreateProcessWaitDialog(0);
                        fileDownloader.DownloaderStatusChanged += new DownloaderMessageEventHandler(fileDownloader_DownloaderStatusChanged);
                        ThreadPool.SetMaxThreads(100, 100);

                        // On success 1 is returned with the dialog still open, and the Finish
                        // status closes it later. On failure the dialog is closed here.
                        if (fileDownloader.DownloadCourseFile(courseId, courseType, downArea))
                            return 1;
                        else
                        {
                            StopProcessWaitDialog();
                            return 0;
                        }
                        #endregion
                    }
                }

                string strPredictDate = string.Empty;
                bool newSubject = false;
                // needFullInfo records whether this method opened the plain wait dialog. The
                // !needFullInfo checks open it at most once across all sections.
                bool needFullInfo = false;

                // One connection serves all three sections, and the finally closes it even when a
                // section throws.
                dalupdate.OpenConnection();
                try
                {
                    #region 更新章节主表
                    DataTable dt = dalupdate.LoadCourseChapterIdNeedDownload(courseId, courseType + 10, downArea,
                        rebuild, out strPredictDate);//注：传“10+”表示为区域模式了，章节的如果没有子章节，则子章节会设为母章节。
                    if (dt != null)
                    {
                        // A rebuild enters even with zero rows so the local chapters are cleared.
                        // A normal run with zero rows skips the section and leaves the stored
                        // change date as it was.
                        if (dt.Rows.Count > 0 || rebuild)
                        {
                            if (!runningInThread && !needFullInfo)
                                needFullInfo = AppFun.CreateWaitDialog(string.Empty);

                            if (rebuild)
                                dalupdate.ClearCourseChapter(courseId, dt);

                            if (dt.Rows.Count > 0)
                            {
                                DBCommandItemCollection list = new DBCommandItemCollection();
                                // When the first row has ChapterId -1, the whole table goes to one
                                // call; otherwise each chapter is downloaded by id. The
                                // change-date update is appended to the same list, so it commits
                                // in one transaction with the chapter rows.
                                if (TypeConvert.ToInt(dt.Rows[0]["ChapterId"]) == -1)
                                    dalupdate.DownloadCourseChapter(dt, ref list);
                                else
                                    foreach (DataRow rowitem in dt.Rows)
                                        dalupdate.DownloadCourseChapter(TypeConvert.ToInt(rowitem["ChapterId"]), ref list);
                                dalupdate.UpdateCourseChapterChangeDate(courseId, strPredictDate, ref list);
                                if (list.Count > 0)
                                    dalupdate.ExecuteCommandTransaction(list);
                                newSubject = true;
                            }

                        }
                    }
                    #endregion

                    #region 更新考点表
                    strPredictDate = string.Empty;
                    dt = dalupdate.LoadCourseOutlineIdNeedDownload(courseId, courseType + 10, downArea,
                        rebuild, out strPredictDate); //注：传“10+”表示为区域模式了，章节的如果没有子章节，则子章节会设为母章节。
                    if (dt != null)
                    {
                        // Same rules as the chapter section: a rebuild clears local outlines even
                        // with zero rows, and the OutlineId -1 test chooses between one call for
                        // the table and one call per id.
                        if (dt.Rows.Count > 0 || rebuild)
                        {
                            if (!runningInThread && !needFullInfo)
                                needFullInfo = AppFun.CreateWaitDialog(string.Empty);

                            if (rebuild)
                                dalupdate.ClearCourseOutline(courseId, dt);

                            //note: 如果是科目导入，上表协议号为-1，但更新的数据需要导入的
                            if (dt.Rows.Count > 0)
                            {
                                DBCommandItemCollection list = new DBCommandItemCollection();
                                if (TypeConvert.ToInt(dt.Rows[0]["OutlineId"]) == -1)
                                    dalupdate.DownloadCourseOutline(dt, ref list);
                                else
                                    foreach (DataRow rowitem in dt.Rows)
                                        dalupdate.DownloadCourseOutline(TypeConvert.ToInt(rowitem["OutlineId"]), ref list);

                                dalupdate.UpdateCourseOutlineChangeDate(courseId, strPredictDate, ref list);
                                if (list.Count > 0)
                                    dalupdate.ExecuteCommandTransaction(list);
                                newSubject = true;
                            }

                        }
                    }
                    #endregion

                    #region 更新题目主表
                    // simpleDownload marks that subject rows were stored with key information
                    // only. It later starts the full-info download.
                    bool simpleDownload = false;

                    strPredictDate = string.Empty;
                    // Unlike the two sections above, courseType is passed without the +10 offset,
                    // and rebuild comes before downArea.
                    dt = dalupdate.LoadCourseSubjectIdNeedDownload(courseId, courseType, rebuild, downArea, out strPredictDate);
                    if (dt != null &&
                        (dt.Rows.Count > 0 || rebuild))
                    {
                        if (!runningInThread && !needFullInfo)
                            needFullInfo = AppFun.CreateWaitDialog(string.Empty);

                        if (rebuild)
                            dalupdate.ClearCourseSubject(courseId, dt);

                        if (dt.Rows.Count > 0)
                        {
                            DBCommandItemCollection list = new DBCommandItemCollection();
                            dalupdate.DownloadCourseSubjectSimple(courseId, dt, ref list); //下载题目的关键信息
                            dalupdate.UpdateCourseSubjectChangeDate(courseId, strPredictDate, ref list);

                            if (list.Count > 0)
                                dalupdate.ExecuteCommandTransaction(list);

                            simpleDownload = true;
                            newSubject = true;
                        }
                    }
                    #endregion

                    //如果是新增课程
                    if (!bClientHasSubject)
                        dalupdate.SetIsMyPractice(courseId, true);
                    else if (newSubject) //如果是老课程，有新数据
                        dalupdate.SetCourseSubjectCorrect(courseId, courseType, true);
                    else if (dalupdate.CourseHasOldData(courseId, courseType, true)) //老课程，没新数据，但与服务端数目不一致
                    {
                        // A count mismatch reported by CourseHasOldData counts as new data, so the
                        // method returns 1 even though nothing was downloaded in this run.
                        if (!runningInThread && !needFullInfo)
                            needFullInfo = AppFun.CreateWaitDialog(string.Empty);

                        dalupdate.SetCourseSubjectCorrect(courseId, courseType, true);
                        newSubject = true;
                    }

                    // Subjects left without full info by an earlier run are picked up even when
                    // this run downloaded nothing.
                    if (!simpleDownload)
                        simpleDownload = dalupdate.HasHadNoFullInfoSubject(courseId);

                    if (simpleDownload) //如果前面有题目下载过题干
                    {
                        // The plain wait dialog is closed before the process dialog takes over;
                        // the finally below calls StopWaitDialog again.
                        if (needFullInfo)
                            AppFun.StopWaitDialog();

                        //启动线程下载题目全部信息
                        CreateProcessWaitDialog(courseId);
                        // Inline, the call re-enters lockDownSubject, which this thread already
                        // holds, and returns only when done. On a new thread,
                        // DownloadSubjectFullInfo blocks on that lock until this method's outer
                        // finally releases it.
                        if (runningInThread)
                        {
                            DownloadSubjectFullInfo(courseId);
                        }
                        else
                        {
                            var thread = new Thread(DownloadSubjectFullInfo);
                            thread.Start(courseId);
                            ThreadPool.SetMaxThreads(100, 100);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and shown, not rethrown. newSubject keeps the value it
                    // had reached, so a failure after the chapter section still returns 1.
                    Logger.Error(string.Format("{0}\r\n{1}", AppFun.GetLanguageText("MSG_DOWN_SUBJECT"), ex.ToString()));
                    AppFun.ShowErrorMessage(AppFun.GetLanguageText("MSG_DOWN_SUBJECT"), string.Empty);
                }
                finally
                {
                    dalupdate.CloseConnection();
                    AppFun.StopWaitDialog();
                }

                return newSubject ? 1 : 0;
            }
            finally
            {
                Monitor.Exit(lockDownSubject);
            }
        }
        /// <summary>
        /// Handles progress from SubjectFileDownloader. It is raised on the download thread, so the
        /// whole call is handed to the UI thread, which owns the progress dialog and the panels.
        /// </summary>
        private void fileDownloader_DownloaderStatusChanged(object sender, DownloaderMessageEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DownloaderMessageEventHandler(fileDownloader_DownloaderStatusChanged), sender, e);
                return;
            }
            // Succ, DownloadSucc, All and Init only pass the message text to the progress dialog.
            // Error hides the dialog without closing it, and Finish reloads the chapter panel and
            // then closes the dialog.
            switch (e.Status)
            {
                case DownloaderStatus.DownloadSucc:
                case DownloaderStatus.Succ:
                    if (waitform_process != null)
                        waitform_process.UpdateProgress(e.Message);
                    break;
                case DownloaderStatus.Error:
                    if (waitform_process != null)
                        waitform_process.Hide();
                    break;
                case DownloaderStatus.All:
                    if (waitform_process != null)
                        waitform_process.UpdateProgress(e.Message);
                    break;
                case DownloaderStatus.Finish:
                    // Any exception from reloading the panel is swallowed so that
                    // StopProcessWaitDialog still runs.
                    try
                    {
                        if (this.InvokeRequired)
                            this.Invoke(new EventHandler(ReloadPanelChanpter), new object[] { this, new EventArgs() });
                        else
                            ReloadPanelChanpter(this, new EventArgs());
                    }
                    catch
                    { 
                        //can be ignored.
                    }
                    StopProcessWaitDialog();
                    break;
                case DownloaderStatus.Init:
                    if (waitform_process != null)
                        waitform_process.UpdateProgress(e.Message);
                    break;
            }
        }
        /// <summary>
        /// courseId is typed as object so the method fits Thread.Start with a parameter. The
        /// blocking lock serialises it with DownloadCourseChapterAndSubject.
        /// </summary>
        private void DownloadSubjectFullInfo(object courseId)
        {
            lock (lockDownSubject)
            {
                try
                {
                    ClientDataExchange dal = new ClientDataExchange(DatabaseType.SqlServer, Program.MachineId);
                    // The previous run's table is disposed and replaced. The new table is the
                    // shared state that every worker callback reads and edits.
                    if (tblSubjectFullInfo != null)
                    {
                        tblSubjectFullInfo.Dispose();
                        tblSubjectFullInfo = null;
                    }
                    tblSubjectFullInfo = dal.LoadSubjectIdOfUnDownloadFullInfo(Convert.ToInt32(courseId));
                    // Returning here still runs the finally, which closes the dialog and clears
                    // both flags.
                    if (tblSubjectFullInfo == null ||
                        tblSubjectFullInfo.Rows.Count == 0)
                        return;

                    // Rows.Find in the workers needs this primary key; without one,
                    // DataRowCollection.Find throws MissingPrimaryKeyException.
                    tblSubjectFullInfo.PrimaryKey = new DataColumn[] { tblSubjectFullInfo.Columns["SubjectId"] };

                    // dalupdatesubject is a field reused across runs. It is opened below and
                    // closed in the finally only when its state is Open.
                    if (dalupdatesubject == null)
                        dalupdatesubject = new ClientDataExchange(DatabaseType.SqlServer, Program.MachineId);

                    {

                        // While downloadingSubject is set, DownloadCourseChapterAndSubject returns
                        // 0. downloadingFullInfo is cleared once the workers finish, before the
                        // wait on the second event.
                        downloadingSubject = true;
                        downloadingFullInfo = true;
                        dalupdatesubject.OpenConnection();
                        try
                        {
                            int iCount = 0;
                            int iBlock = 0;
                            AutoResetEvent[] autoEvents = null; //通知主线程完成更新的AutoResetEvent数组

                            WaitCallback callBack = null;
                            iCount = tblSubjectFullInfo.Rows.Count;
                            // iBlock is the number of rows per worker, rounded up. For example, 45
                            // rows with MaxThread 10 give iBlock 5: worker 3 takes rows 3, 13, 23,
                            // 33 and 43, and worker 5's fifth index, 45, is out of range.
                            iBlock = Convert.ToInt32(Math.Ceiling(iCount / Convert.ToDouble(MaxThread)));
                            autoEvents = InitAutoResetEvent(); //初始化所有AutoResetEvent对象（状态为false）

                            var autoEvents1 = new AutoResetEvent[] { new AutoResetEvent(false) }; //通知主线程完成更新的AutoResetEvent数组

                            // Every slot's event must end up set or WaitAll below never returns.
                            // For example, with 3 rows and MaxThread 10, slots 3 to 9 are set at
                            // once.
                            for (int k = 0; k < MaxThread; k++)
                            {
                                if (k >= iCount) autoEvents[k].Set(); //IndexOutOfRange的线程，直接设置状态完成
                                else
                                {
                                    int iIndex = k;

                                    // The callback is built once and reused. Each item's slot
                                    // index arrives as the work-item state o, not as a captured
                                    // variable, so each item works on its own index.
                                    if (callBack == null)
                                        callBack = new WaitCallback(o => OnDownloadSubjectFullInfo(autoEvents, tblSubjectFullInfo, Convert.ToInt32(courseId), iBlock, Convert.ToInt32(o)));

                                    ThreadPool.QueueUserWorkItem(callBack, iIndex);
                                }
                            }

                            //另起线程等所有更新完成（AutoResetEvent所有状态都为true），通知主界面
                            ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateSubjectFullInfoIntoDB), autoEvents1[0]);
                            // OnDownloadSubjectFullInfo sets its event in a finally, so a failing
                            // worker still releases this wait.
                            ManualResetEvent.WaitAll(autoEvents); //等待所有线程返回，通知主线程完成更新
                            downloadingFullInfo = false;
                            // This then waits on the event that was queued as the state of
                            // UpdateSubjectFullInfoIntoDB.
                            ManualResetEvent.WaitAll(autoEvents1);
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            if (dalupdatesubject.CurrentConnectionState == System.Data.ConnectionState.Open)
                                dalupdatesubject.CloseConnection();
                        }  
                    }

                    // When the call is made off the UI thread, RepairErrorSubjectListInThread is
                    // marshalled to panTest's thread.
                    if (panTest != null)
                    {
                        if (this.InvokeRequired)
                            panTest.Invoke(new EventHandler(panTest.RepairErrorSubjectListInThread), new object[] { this, new EventArgs() });
                        else
                            panTest.RepairErrorSubjectListInThread(this, new EventArgs());
                    }

                }
                catch
                {
                    // The finally below clears both flags on every path, so a failed run does not
                    // leave DownloadCourseChapterAndSubject returning 0.
                    StopProcessWaitDialog();
                    AppFun.ShowErrorMessage(AppFun.GetLanguageText("MSG_DOWN_SUBJECT_FULLINFO"), string.Empty);
                }
                finally
                {
                    StopProcessWaitDialog();
                    downloadingSubject = downloadingFullInfo = false;
                }
            }
        }
        /// <summary>
        /// Collects this slot's rows at a stride of MaxThread and fetches their full details from
        /// the server in batches of up to 20 ids. It copies the returned columns into the matching
        /// rows of tblsubjectsimple, and signals autoEvents[iIndex] when done.
        /// </summary>
        private void OnDownloadSubjectFullInfo(AutoResetEvent[] autoEvents, DataTable tblsubjectsimple, int courseId, int iBlock, int iIndex)
        {
            List<int> lstSubjectId = new List<int>();
            try
            {
                ClientDataExchange dalupdate = new ClientDataExchange(DatabaseType.SqlServer, Program.MachineId);

                DataRowCollection rows = tblsubjectsimple.Rows;
                for (int k = 0; k < iBlock; k++)
                {
                    // With MaxThread 10 and iIndex 2, k = 0, 1, 2 selects rows 2, 12 and 22.
                    // Indexes past the row count are skipped.
                    int iSelectIndex = iIndex + k * MaxThread;
                    if (iSelectIndex < rows.Count)
                    {
                        DataRow row = rows[iSelectIndex];
                        lstSubjectId.Add(Convert.ToInt32(row["SubjectId"]));
                    }

                    // A batch is flushed at 20 ids or at the last step, even when that step's own
                    // index was out of range. This way the ids gathered so far are still fetched.
                    if (lstSubjectId.Count >= 20 || k == (iBlock - 1))
                    {
                        var tblsubjectfull = dalupdate.DownloadCourseSubjectFromServer(courseId, lstSubjectId);

                        try
                        { 
                            if (tblsubjectfull != null && tblsubjectfull.Rows.Count > 0)
                            {
                                foreach (DataRow row in tblsubjectfull.Rows)
                                {
                                    DataRow rowx;
                                    // Several workers edit the same DataTable, which supports only
                                    // one writer at a time. Both the Find and the edit therefore
                                    // run under lockEditRow.
                                    lock (lockEditRow)
                                        rowx = tblsubjectsimple.Rows.Find(row["SubjectId"]);
                                    if (rowx != null)
                                    {
                                        lock (lockEditRow)
                                        {
                                            try
                                            {
                                                rowx.BeginEdit();

                                                rowx["SubjectCode"] = row["SubjectCode"];
                                                rowx["KindCode"] = row["KindCode"];
                                                rowx["DifficultyLevel"] = row["DifficultyLevel"];
                                                rowx["XingheId"] = row["XingheId"];
                                                rowx["SubjectErrorTopicID"] = row["SubjectErrorTopicID"];
                                                rowx["ErrorTopicId"] = row["ErrorTopicId"];
                                                rowx["KindOrder"] = row["KindOrder"];
                                                rowx["D9"] = row["D9"];
                                                rowx["ClassCode"] = row["ClassCode"];
                                                rowx["F3"] = row["F3"];
                                                rowx["UsedCount"] = row["UsedCount"];
                                                rowx["RightCount"] = row["RightCount"];
                                                rowx["ErrorCount"] = row["ErrorCount"];
                                                rowx["ContrastDanger"] = row["ContrastDanger"];
                                                rowx["TitleIndex"] = row["TitleIndex"];
                                                rowx["TitleCount"] = row["TitleCount"];
                                                rowx["ExamTime"] = row["ExamTime"];
                                                rowx["AreaId"] = row["AreaId"];
                                                rowx["D10"] = row["D10"];
                                                rowx["D1"] = row["D1"];
                                                rowx["D2"] = row["D2"];
                                                rowx["D3"] = row["D3"];
                                                rowx["D4"] = row["D4"];
                                                rowx["D5"] = row["D5"];
                                                rowx["D6"] = row["D6"];
                                                rowx["D7"] = row["D7"];
                                                rowx["D8"] = row["D8"];
                                                rowx["D11"] = row["D11"];
                                                rowx["D12"] = row["D12"];
                                                rowx["D13"] = row["D13"];
                                                rowx["D14"] = row["D14"];
                                                rowx["D15"] = row["D15"];
                                                rowx["D16"] = row["D16"];
                                                // D17 is written as "1" on every row filled from the
                                                // server here.
                                                rowx["D17"] = "1";
                                                rowx.EndEdit();
                                            }
                                            catch (Exception e1)
                                            {
                                                // A failure while copying one row is logged, and the
                                                // loop moves on to the next returned row.
                                                Logger.Error("下载题目主信息出错! " + e1.ToString());
                                            }
                                        }
                                    }
                                }

                                tblsubjectfull.Dispose();
                            }
                            else
                                foreach (var id in lstSubjectId)
                                    dalupdate.Log("from:" + id.ToString());
                        }
                        finally
                        {
                            if (tblsubjectfull != null)
                                tblsubjectfull.Dispose();
                        }
                        // The list is cleared after each batch, so the next batch and the error
                        // log hold only ids not yet fetched.
                        lstSubjectId.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                // The ids of the batch in progress are joined with ";" for the log, for example
                // "12;15;18".
                var log = new StringBuilder();
                if (lstSubjectId.Count > 0)
                    foreach (var id in lstSubjectId)
                    { 
                        if(log.Length>0)
                            log.Append(";");
                        log.Append(id.ToString());
                    }
                Logger.Error(string.Format("更新题目主信息出错(subjectId from server):{0}\r\n{1}"
                    , ex.ToString()
                    , log.Length > 0 ? "错误的存用题ID:" + log.ToString() : ""));
            }
            finally
            {
                // Setting the event in the finally releases the WaitAll in DownloadSubjectFullInfo
                // even when this worker throws.
                autoEvents[iIndex].Set();
            }
        }
    }
}
