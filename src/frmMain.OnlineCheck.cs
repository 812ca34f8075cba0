/*
 * Runs the main form's online side. A 5-minute timer retries the connection until it works, and a
 * second timer uploads user data. The first successful check logs the login, checks for an
 * upgrade, logs the member in automatically, starts a thread that downloads base data, and
 * refreshes the panels that show it. The shared flags uploading, downloading and isformclosing
 * keep the check, the base download and the course download from overlapping. _initThread must run
 * first, because it creates t_checknet, which CheckIsOnline later stops and disposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Management;
using MellaZa.Forms;
using TALVITOR.DBUtility;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using System.Threading;
using TALVITOR.Entity;
using MellaZa.Common;
using Newtonsoft.Json;
using System.Web;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        #region ==方法======

        /// <summary>
        /// 检查是否注册
        /// </summary>
        private bool TryRegister(int courseId)
        {
            // Registration is needed only when the app is online and the course has a serial code.
            // Offline, or with a blank code, the method returns true without showing a dialog.
            var crh = new CourseHelper();
            //获取课程ID的序号
            var serialCode = (string)crh.GetCourseSerialCode(courseId);
            if (Program.IsOnline && !string.IsNullOrWhiteSpace(serialCode))
            {
                var frm = new SerialCode.frmRegister(courseId, serialCode);
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 清除指定控件下的子控件
        /// </summary>
        /// <param name="parentControl">指定控件</param>
        private void ClearControls(Control parentControl)
        {

            // The loop walks backwards because each Remove shifts the later children down one
            // index. Counting up would skip every other child.
            for (int i = parentControl.Controls.Count - 1; i >= 0; i--)
            {
                Control child = parentControl.Controls[i];
                // The border edge stays in place, so only the content children are cleared.
                if (child is ComponentFactory.Krypton.Toolkit.KryptonBorderEdge)
                {
                    continue;
                }
                parentControl.Controls.Remove(child);
                // Disposing right after removal frees each child's handle. The child is no longer
                // in the collection, so nothing else will dispose it.
                child.Dispose();
            }
        }

        private void _initThread()
        {
            uploading = false;
            downloading = false;
            // The online check fires at once (due time 0) and then every 300000 ms, which is 5
            // minutes. The upload timer below starts after 20 s and repeats every 5 minutes.
            t_checknet = new System.Threading.Timer(new TimerCallback(CheckIsOnline), null, 0, 300000);
            //上传用户数据
            t_upload = new System.Threading.Timer(new TimerCallback(UploadMyDataToServer), null, 20000, 5 * 60 * 1000);
        }

        /// <summary>
        /// 初始化数据库链接
        /// </summary>
        private bool _initDBConnection(bool isfirst)
        {
            try
            {
                Logger.Info("开始初始化数据库链接", "frmMain._initDBConnection");
                // Success here means the login log was written. Any exception on the way is logged
                // and turns into false.
                var serialCodeHelper = new SerialCodeRHelper();
                serialCodeHelper.InsertLoginLog();
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("初始化数据库链接失败，原因：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 检查付费版更新
        /// </summary>
        private void CheckAppVersion(bool auto)
        {
            try
            {
                var serialCodeHelper = new SerialCodeRHelper();
                // A date with a year at or before 1900 is treated as "never downloaded", and the
                // upgrade check is skipped.
                var lastDownloadDate = Convert.ToDateTime(serialCodeHelper.GetLastDownloadDate());
                string upgradeFile = Application.StartupPath + "\\upgrade\\upgrade.xml";
                if (lastDownloadDate.Year > 1900 && File.Exists(upgradeFile))
                {
                    var xmlHelper = new XMLHelper();
                    DataSet ds = xmlHelper.XmlDocToDataSetFilePath(upgradeFile);
                    if (ds != null && ds.Tables.Count > 0)
                    {
                        DataTable dt = ds.Tables[0];
                        // bExit stays true only if no entry in upgrade.xml was published before
                        // the last download. An empty table also leaves it true.
                        bool bExit = true;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // For example, with a last download on day 10, an entry from day 8
                            // sets bExit false and stops the scan. Entries from day 10 or later
                            // leave it true.
                            if (Convert.ToDateTime(dr["pubdate"]) < lastDownloadDate)
                            {
                                bExit = false;
                                break;
                            }
                        }
                        if (bExit)
                        {
                            ClearDataWhenUpgrade();
                            // Closing and restarting must happen on the UI thread. Here the method
                            // is normally reached from the timer thread, so the delegate is
                            // marshalled with Invoke.
                            MethodInvoker restart = delegate
                            {
                                this.DialogResult = DialogResult.Retry;
                                Close();
                                Application.Restart();
                            };
                            if (this.InvokeRequired)
                            {
                                this.Invoke(restart);
                            }
                            else
                            {
                                restart();
                            }
                        }
                        else if (!auto)
                        {
                            ClearDataWhenUpgrade();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message, "frmMain.CheckAppVersion");
            }
        }

        /// <summary>
        /// 检查是否网络是否可用
        /// </summary>
        private void CheckIsOnline(object state)
        {
            // The check is skipped while a transfer runs or the form closes. The timer simply
            // tries again 5 minutes later.
            if (uploading || downloading || isformclosing)
            {
                return;
            }
            try
            {
                if (!Program.IsOnline)
                {
                    if (_initDBConnection(true))
                    {
                        // IsOnline is set before the download thread starts, because
                        // StartDownLoadBaseItemFromServer does nothing while it is false.
                        Program.IsOnline = true;
                        CheckAppVersion(true);
                        // CheckAppVersion may have closed the form for a restart. In that case the
                        // remaining online work is abandoned.
                        if (this.IsDisposed)
                        {
                            return;
                        }

                        //自动登录
                        AutoLoginMember();

                        var downloadThread = new Thread(new ParameterizedThreadStart(StartDownLoadBaseItemFromServer));
                        downloadThread.Start();
                        if (string.IsNullOrEmpty(Program.MachineId))
                        {
                            Program.MachineId = AppFun.GetMacAddress();
                        }
                        DownloadSimulationExamResult();
                    }
                }

                if (Program.IsOnline)
                {
                    // Once online, the timer is stopped and released, so this check does not
                    // repeat. Later calls would find t_checknet null.
                    t_checknet.Change(Timeout.Infinite, Timeout.Infinite);
                    t_checknet.Dispose();
                    t_checknet = null;
                }

                SetOnlineShow(Program.IsOnline);
            }
            catch { }
        }

        /// <summary>
        /// 设置联网状态提示
        /// </summary>
        /// <param name="online"></param>
        private void SetOnlineShow(bool online)
        {
            // Runs on the timer thread: the buy message is read here, where the caller's catch
            // swallows a failing query, and SetSystemMessage puts each text on the label from the
            // UI thread.
            if (online)
            {
                // The offline placeholder is cleared first, so the buy message replaces it instead
                // of following it.
                if ("我的账户1".Equals(lblSystemMsg.Text))
                {
                    SetSystemMessage("");
                }
                SetSystemMessage(ExamHelper.GetBuyMessage());
                lblSystemMsg.Enabled = true;
            }
            else
            {
                // Offline, the label shows the placeholder text and then the machine id.
                SetSystemMessage("我的账户1");
                SetSystemMessage(Program.MachineId);
                lblSystemMsg.Enabled = true;
            }
        }

        /// <summary>
        /// 下载数据
        /// </summary>
        private void StartDownLoadBaseItemFromServer(object state)
        {
            // The lock serialises concurrent callers. The downloading flag also makes
            // CheckIsOnline and StartDownloadCourseFromServer stand aside while this runs.
            lock (downloadBaseItem)
            {
                if (Program.IsOnline && !downloading)
                {
                    downloading = true;
                    try
                    {
                        //批量下载当前用户的系统分类
                        if (clsdown == null)
                        {
                            // The exchange object is created once and reused by later downloads.
                            clsdown = new ClientDataExchange(DatabaseType.Access, Program.MachineId);

                        }
                        if (clsdown.StartDownLoadBaseItemFromServerSignal())
                        {
                            try
                            {
                                var curBaseVerTb = clsdown.GetCurClientVerTbSignal();
                                var dtBase = clsdown.GetBaseItemTbSignal();
                                // Server version rows are visited in VerId order. Rows with a null
                                // CurVer are skipped.
                                foreach (var curBaseVer in curBaseVerTb.Select("", "VerId"))
                                {
                                    if (curBaseVer["CurVer"] != DBNull.Value)
                                    {
                                        // Only base items already known locally by VerId are
                                        // updated. A server row with no local match is ignored.
                                        var baseDtItem = dtBase.Select("VerId=" + curBaseVer["VerId"].ToString());
                                        //判断基础库是否存在于数据库中
                                        if (baseDtItem.Length > 0)
                                        {
                                            var itemCurBase = baseDtItem[0];
                                            //判断数据版本是否小于数据服务器端的版本的号
                                            var localDbVer = itemCurBase["CurVer"].ToString();
                                            // An update happens when the local version is empty or
                                            // sorts before the server's. For example, local "1.2"
                                            // against server "1.3" gives a negative Compare and
                                            // triggers an update.
                                            if (localDbVer.Length == 0 || string.Compare(localDbVer, curBaseVer["CurVer"].ToString()) < 0)
                                            {
                                                var baseItemType = itemCurBase["ItemType"].ToString();
                                                // Existing table content may be deleted only when a
                                                // local version existed. A first download (empty
                                                // local version) passes false.
                                                var canDelTableContent = localDbVer.Length > 0 && string.Compare(localDbVer, curBaseVer["CurVer"].ToString()) < 0;
                                                clsdown.DeleteLocalBaseInfoWithTypeSignal(baseItemType, canDelTableContent, itemCurBase["CurVer"].ToString(), curBaseVer["CurVer"].ToString());
                                                if ("BaseCourse".Equals(baseItemType))
                                                {
                                                    // Each item type refreshes its own panel. Chapter
                                                    // and banner reloads are queued with BeginInvoke,
                                                    // while the course reload waits with Invoke.
                                                    BeginInvoke(new EventHandler(ReloadPanelChanpter));
                                                }
                                                else if ("Banner".Equals(baseItemType))
                                                {
                                                    BeginInvoke(new EventHandler(ReloadBanner));
                                                }
                                                else if ("Course".Equals(baseItemType))
                                                {
                                                    if (this.IsHandleCreated)
                                                    {
                                                        Invoke(new EventHandler(ReloadCourse), new object[] { this, new EventArgs() });
                                                    }
                                                    else
                                                    {
                                                        // Without a window handle there is no UI thread to
                                                        // marshal to, so the reload runs directly on this
                                                        // thread.
                                                        ReloadCourse(this, new EventArgs());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // The client version info is recorded only after every row has
                                // been handled. EndDownLoadSignal in the finally block closes the
                                // download whether this succeeds or throws.
                                clsdown.UpdateCurClientInfoSignal();
                            }
                            catch
                            {
                                throw;
                            }
                            finally
                            {
                                clsdown.EndDownLoadSignal();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from the download are logged here. The finally block still resets
                        // downloading, so the next attempt is not blocked.
                        Logger.Error(TypeConvert.ToDateTimeString(DateTime.Now) + "下载基础数据报错：" + ex.Source.ToString(), "frmMain.StartDownLoadBaseItemFromServer", ex);
                    }
                    finally
                    {
                        downloading = false;
                    }
                }
            }
        }

        /// <summary>
        /// 下载数据
        /// </summary>
        private void StartDownloadCourseFromServer(object state)
        {
            // The course download gives way to a running base download. It serialises with other
            // callers by locking the form.
            if (downloading)
            {
                return;
            }
            lock (this)
            {
                try
                {
                    // A result of 1 is what triggers the usage record and the chapter reload.
                    if (DownloadCourseChapterAndSubject(_curCourseId, _curCourseType, false, true) == 1)
                    {
                        ExamHelper.ExecuteJiLu("NewCourseOpt", 2);
                        if (this.IsHandleCreated)
                        {
                            Invoke(new EventHandler(ReloadPanelChanpter), new object[] { this, new EventArgs() });
                        }
                        else
                        {
                            ReloadPanelChanpter(this, new EventArgs());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex.Message, this.Name);
                }
            }
        }
        #endregion

        private void ReloadCourse(object sender, EventArgs e)
        {
            try
            {
                // The course list is rebuilt for the current parent and sub class. A failing query
                // leaves the panel unchanged.
                var dtCourses = _courseHelper.GetCourseListByItemTypeParentClassSubClassUserFlag(_curParentClassId, _curSubClsssId);
                buyCoursePanel.LoadCourseList(dtCourses, false);
            }
            catch
            {
            }
        }

        private void ReloadCusSetting()
        {
        }

        internal void ReloadPanelChanpter(object sender, EventArgs e)
        {
            try
            {
                // Each panel is refreshed only if it has been created, and always with the current
                // course id and type. Any failure ends the refresh silently.
                if (panMyCenter != null)
                {
                    panMyCenter.LoadChapter(_curCourseId, _curCourseType);
                }
                if (panTest != null)
                {
                    panTest.LoadChapter(_curCourseId, _curCourseType, true);
                }
                if (panSimulationList != null)
                {
                    panSimulationList.LoadChapter(_curCourseId, _curCourseType);
                }
                if (panWrongList != null)
                {
                    panWrongList.LoadChapter(_curCourseId, _curCourseType);
                }
                if (panCollectList != null)
                {
                    panCollectList.LoadChapter(_curCourseId, _curCourseType);
                }
                if (panRemember != null)
                {
                    panRemember.LoadChapter(_curCourseId, _curCourseType);
                }
                if (panOutline != null)
                {
                    panOutline.LoadOutlineList(_curCourseId, _curCourseType);
                }
            }
            catch(Exception)
            {
            }
        }
    }
}
