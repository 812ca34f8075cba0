/*
 * Runs the form's background downloads: a subject's full question table, the public notice and the
 * latest simulated-exam result, each pushing its results onto controls through Invoke or
 * BeginInvoke. DownloadSubjectInfo fetches the table, splits its rows into blocks of up to 30 and
 * queues one thread-pool worker per block running OnDownloadSubjectFullInfo. Each worker reports
 * every row's id to the wait form and then signals its own AutoResetEvent. The caller blocks until
 * all events fire, starts DownloadUserSubjectError on a new thread, clears the cached subject
 * tables and restores the status bar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using CL.Utility;
using MellaZa.Common;
using MellaZa.Forms;
using MellaZa.Properties;

using ComponentFactory.Krypton.Toolkit;

namespace MellaZa
{
	/// <summary>
	/// 母窗体 frmMain
	/// </summary>
	public partial class frmMain : BaseMainForm
	{
        # region OnDownloadSubjectFullInfo 多线程获取服务器科目完整试题
        /// <summary>
        /// Worker for one block: iFlag picks the block, so it walks rows from iFlag*iBlock onward;
        /// for example, flag 2 with blocks of 30 starts at row 60.
        /// </summary>
        public void OnDownloadSubjectFullInfo(AutoResetEvent[] autoEvents, DataTable tblSubjectFullInfo, int courseId, int iBlock, int iFlag)
        {
            int iCount = 0;
            for (int i = iFlag * iBlock; i < tblSubjectFullInfo.Rows.Count; i++)
            {
                // dr is declared inside the loop, so each queued UI callback keeps its own row
                // rather than the last one read.
                DataRow dr = tblSubjectFullInfo.Rows[i];
                // Clearing downloadingFullInfo makes a worker stop at its next row, and the Set
                // after the loop still runs, so the waiting caller is not left blocked.
                if (!downloadingFullInfo)
                    break;

                // BeginInvoke queues the update without waiting for the UI thread, and the
                // callback checks that the wait form is still open when it finally runs.
                this.BeginInvoke(new EventHandler(delegate
                {
                    if (waitform_process != null && !waitform_process.IsDisposed && waitform_process.Visible)
                    {
                        waitform_process.DownloadSubjectSuccess(TypeConvert.ToInt(dr["id"]));
                    }
                }));

                iCount++;
                // A worker stops after iBlock rows or at the table's last row, whichever comes
                // first; with 75 rows and blocks of 30, worker 2 handles rows 60 to 74 and stops
                // at the last row.
                if (iCount % iBlock == 0 || i == tblSubjectFullInfo.Rows.Count - 1)
                {
                    // Each worker sets only its own event, at index iFlag, so the wait below
                    // can tell when every slot has reported.
                    autoEvents[iFlag].Set();
                    return;
                }
            }
            // Reached when the loop breaks on a cleared flag, or when the start index is already
            // past the end, as with an empty table.
            autoEvents[iFlag].Set();
        }
        # endregion

        /// <summary>
        /// 首次下载科目信息
        /// </summary>
        private void DownloadSubjectInfo()
		{
			// Double-checked lock: the outer test skips locking while a download runs, and the
			// inner test stops a caller that waited on the lock from starting a second download.
			if (!this.downloadingSubject)
			{
				lock (this)
				{
					if (!this.downloadingSubject)
					{
						this.downloadingSubject = true;
						string tmpmsg = string.Empty;
						# region
						StartDownload();

						waitform_process.BeginInvoke(new System.EventHandler(delegate
                        {
                            if (!waitform_process.IsDisposed)
                                waitform_process.Message = "正在下载 " + this._subjectInfo.Name + " 科目下所有章节的试题";
                        }));

                        // The server call blocks the calling thread until the whole table arrives.
                        Tuple<DataTable> objTriple = this._bizSubject.GetSubjectAllInfo(_subjectId);
                        this.tblSubjectFullInfo = objTriple.Item1;

                        // Invoke waits for the UI thread, so the bar's maximum and the saved
                        // status text are set before any worker starts.
                        this.Invoke(new System.EventHandler(delegate
                        {
                            pbDownload.Visible = true;
                            pbDownload.BringToFront();
                            pbDownload.Value = 0;
                            pbDownload.Maximum = this.tblSubjectFullInfo.Rows.Count;
                            // The old status text is saved only if it is not already the
                            // downloading message, so the restore at the end puts back what was
                            // shown before.
                            if (lblSystemMsg.Text != "正在下载科目信息，请稍候……")
                            {
                                tmpmsg = lblSystemMsg.Text;
                                lblSystemMsg.Text = "正在下载科目信息，请稍候……";
                            }
                        }));

                        int iThreadCount = 0;       //线程数量
                        int iBlock = 30;            //每次并发线程处理的条数
                        int iSurplus;               //剩余的栏位数
                        int iCount = this.tblSubjectFullInfo.Rows.Count;

                        iSurplus = this.tblSubjectFullInfo.Rows.Count;
                        // Small tables make a single block; 10 rows give one block of 10.
                        if (this.tblSubjectFullInfo.Rows.Count < iBlock)
                            iBlock = this.tblSubjectFullInfo.Rows.Count;

                        // Counts blocks: each pass adds a thread and takes one block off the
                        // remainder until what is left fits in one. 75 rows go 75, 45, 15, giving
                        // three threads; 60 rows give two; an empty table gives one worker whose
                        // loop never runs.
                        while (true)
                        {
                            iThreadCount++;
                            if (iBlock == iSurplus || iSurplus < iBlock)
                                break;

                            iSurplus = iSurplus - iBlock;
                        }

                        AutoResetEvent[] autoEvents = new AutoResetEvent[iThreadCount];
                        //创建线程，并开始执行
                        for (int i = 0, iIndex = 0; i < iThreadCount; i++)
                        {
                            autoEvents[i] = new AutoResetEvent(false);
                            // The index travels as the work-item state instead of a captured
                            // variable, so each worker gets its own flag value.
                            ThreadPool.QueueUserWorkItem((o) =>
                            {
                                int flag = (int)o;
                                OnDownloadSubjectFullInfo(autoEvents, tblSubjectFullInfo, TypeConvert.ToInt(courseId), iBlock, flag);
                            }, i);
                            iIndex += iBlock;
                        }
                        //等待所有线程执行完毕
                        foreach (AutoResetEvent autoEvent in autoEvents)
                        {
                            // Blocks until every worker has signalled; each event belongs to
                            // exactly one worker.
                            autoEvent.WaitOne();
                        }
						this.Invoke(new System.EventHandler(delegate
						{
							lblSystemMsg.Text = "科目信息加载完成，共 " + iCount.ToString() + " 条，感谢使用！";
							StopProcessWaitDialog();
						}));
						#endregion

						#region 重置状态
                        // DownloadUserSubjectError runs on its own thread, so the reset below does
                        // not wait for it.
                        Thread thread1 = new Thread(DownloadUserSubjectError);
                        thread1.Start();
						// The cached tables are released only after every worker has finished
						// reading tblSubjectFullInfo.
						this.tblSubject = null;
						this.tblSubjectRelationship = null;
						this.tblSubjectFullInfo = null;
						this.tblSubjectOptions = null;
						this.tblSubjectVersion = null;
						this.tblNetSubjectCategory = null;
						this._subjectInfo = null;

						// The flags are cleared on the UI thread while this thread still holds the
						// lock, so a new call passes the flag check only after the UI has been
						// reset.
						this.Invoke(new System.EventHandler(delegate
						{
							this.downloadingSubject = false;
							this.downloadingFullInfo = false;
							pbDownload.Visible = false;
							if (tmpmsg.Length > 0)
							{
								lblSystemMsg.Text = tmpmsg;
							}
							StopProcessWaitDialog();
						}));
						#endregion
					}
				}
			}
		}

		/// <summary>
		/// 下载公告信息
		/// </summary>
		private void DownloadPublicMessage()
		{
			// Item1 reports success, Item2 holds the notice row and Item3 a message that is shown
			// on failure.
			Tuple<bool, DataRow, string> tpDownloadMsg = this._bizSubject.PostPublicMessage();
			if(tpDownloadMsg.Item1 && tpDownloadMsg.Item2 != null)
			{
				var drmsg = tpDownloadMsg.Item2;
				Invoke(new EventHandler(delegate
				{
                    // With no course selected the notice goes to the public panel, which replaces
                    // the simulation panel; otherwise it shows in the status label. Either way the
                    // Tag holds the decrypted SortRemark.
                    if (_curCourseId == 0)
					{
						lblPublicMessage.Text = TypeConvert.ToString(drmsg["Name"]);
						lblPublicMessage.Tag = CL.DBUtility.VariableHelper.DecryptToString(drmsg["SortRemark"]);
						if (!panPublicMessage.Visible)
						{
							panPublicMessage.Visible = true;
						}
						if (panMsgOfSimulation.Visible)
						{
							panMsgOfSimulation.Visible = false;
						}
					}
					else
					{
						lblSystemMsg.Text = TypeConvert.ToString(drmsg["Name"]);
						lblSystemMsg.Tag = CL.DBUtility.VariableHelper.DecryptToString(drmsg["SortRemark"]);
					}
				}));
			}
			else
			{
				Invoke(new EventHandler(delegate
				{
					// On failure the decrypted Item3 text goes into both labels.
					lblSystemMsg.Text = CL.DBUtility.VariableHelper.DecryptToString(tpDownloadMsg.Item3);
					lblPublicMessage.Text = CL.DBUtility.VariableHelper.DecryptToString(tpDownloadMsg.Item3);
					panMsgOfSimulation.Visible = false;
				}));
			}
		}

        private void DownloadSimulationExamResult()
        {
            Tuple<bool, DataRow, string> tpDownloadMsg = this._bizSubject.GetSimulationExamResult();
            if (tpDownloadMsg.Item1 && tpDownloadMsg.Item2 != null)
            {
                var dr = tpDownloadMsg.Item2;
                Invoke(new EventHandler(delegate
                {
                    // A ResultMark of 2 shows the sad face; any other value shows the smile.
                    lblFlagOfSimulation.Image = TypeConvert.ToInt(dr["ResultMark"]) == 2 ? Resources.face_sad : Resources.face_smile;
                    lblMsgOfSimulation.Text = TypeConvert.ToString(dr["ResultContent"]);
                    lblMsgOfSimulation.Tag = TypeConvert.ToString(dr["ResultRemark"]);
                    lblFlagOfSimulation.Tag = TypeConvert.ToInt(dr["ResultMark"]);
                    panMsgOfSimulation.Visible = true;
                    panPublicMessage.Visible = false;
                    // showMessageIndex is set to -1 whenever the simulation panel replaces the
                    // public notice, on both the success and the failure path.
                    this.showMessageIndex = -1;
                    lblFlagOfSimulation.Visible = true;
                    lblMsgOfSimulation.Visible = true;

                    toolTip1.SetToolTip(lblMsgOfSimulation, lblMsgOfSimulation.Text);
                }));
            }
            else
            {
                // Without a result row the panel still shows, with the sad face and a no-record
                // message.
                Invoke(new EventHandler(delegate
                {
                    panMsgOfSimulation.Visible = true;
                    lblFlagOfSimulation.Visible = true;
                    lblMsgOfSimulation.Visible = true;
                    this.panMsgOfSimulation.BackColor = this.panMsgOfSimulation.BackColor;

                    lblFlagOfSimulation.Image = Resources.face_sad;
                    lblMsgOfSimulation.Text = "暂无考试记录";
                    this.showMessageIndex = -1;
                    toolTip1.SetToolTip(lblMsgOfSimulation, lblMsgOfSimulation.Text);
                    panPublicMessage.Visible = false;
                }));
            }
        }
	}
}
