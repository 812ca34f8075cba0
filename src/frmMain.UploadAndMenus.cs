/*
 * Runs background work for the main form and builds its menus. Worker threads download each
 * pending subject's full details into the local database and mark progress in a shared in-memory
 * table. The upload method sends the user's data to the server when the app is online. Option and
 * course context menu items are built once and each item's Tag holds a command key or URL, which
 * the click handlers act on. Helpers open and close the progress dialog, route subject reloads to
 * the UI thread, and start the message and picture-ad timers.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Management;
using System.Data.SqlClient;
using System.Resources;

using TALVITOR.Entity;
using TALVITOR.BLLClient;
using TALVITOR.Utility;

using MellaZa.Common;
using MellaZa.Subject;
using MellaZa.Forms;

using TALVITOR.DBUtility;
using TALVITOR.DAL;

using System.Linq;
using ComponentFactory.Krypton.Toolkit;

using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private void UpdateSubjectFullInfoIntoDB(object state) //下载试题完整信息到本地数据库
        {
            // The caller passes one of the events from InitAutoResetEvent as the state; it is set
            // in the finally block so a waiting thread is released even after an error.
            AutoResetEvent signal = state as AutoResetEvent;

            try
            {
                // Polls until no row is pending and downloadingFullInfo is false; while a download
                // is still running, an empty result just loops and checks again.
                while (true)
                {
                    // tblSubjectFullInfo is shared with other threads, so rows are selected under
                    // lockEditRow. FullInfoFLAG is 0 while pending, 2 while downloading and 1 when
                    // done.
                    DataRow[] rows; lock (lockEditRow) rows = tblSubjectFullInfo.Select("FullInfoFLAG=0");
                    if (rows.Length == 0)
                    {
                        if (!downloadingFullInfo)
                        {
                            break;
                        }
                    }
                    else
                    {
                        foreach (DataRow dr in rows)
                        {

                            // Marking the row as 2 first means the next Select for FLAG 0 no
                            // longer returns it while its download is in progress.
                            lock (lockEditRow) dr["FullInfoFLAG"] = 2; //下载中

                            DBCommandItemCollection citems = new DBCommandItemCollection(); //更新语句
                            // Collects the update commands for this subject into citems; they are
                            // run and then committed to SQLite as one transaction.
                            dalupdatesubject.DownloadCourseSubject(dr, ref citems, true); //下载完整的试题
                            dalupdatesubject.ExecuteDBCommandItems(citems);
                            citems.ExecuteSQLiteTrans(); //保存到数据库

                            // Clears this row's detail comment column once the full subject has
                            // been saved.
                            lock (lockEditRow) dr[TALVITOR.DBUtility.DTColumns.TSubjectDetailComment] = string.Empty;

                            // The done flag is set through Invoke on the UI thread. Invoke blocks,
                            // so the next row starts only after the UI update has run.
                            this.Invoke(new EventHandler(delegate
                            {
                                lock (lockEditRow) dr["FullInfoFLAG"] = 1; //下载完成
                            }));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the loop for this worker. Rows it already set to 2 keep that
                // value.
                AppFun.ShowErrorMessage("同步到数据库时发生错误。'" + ex.Message + "'.\n\n" + ex.StackTrace, string.Empty);
            }
            finally
            {
                signal.Set();
            }
        }

        /// <summary>
        /// 初始化一组等待处理信号
        /// </summary>
        /// <returns>同步阻塞事件AutoResetEvent集合</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private AutoResetEvent[] InitAutoResetEvent()
        {
            AutoResetEvent[] signal = null;
            // Creates one event per worker, up to MaxThread. Each starts non-signaled, so a wait
            // on it blocks until that worker calls Set.
            signal = new AutoResetEvent[MaxThread];

            for (int i = 0; i < MaxThread; i++)
            {
                signal[i] = new AutoResetEvent(false);//初始状态为false
            }
            return signal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        internal void ReloadSuject(int subjectId)
        {
            try
            {
                SubjectReloadEvents evnt = new SubjectReloadEvents(subjectId);
                object[] param;
                // Off the UI thread, the reload is posted through panTest.BeginInvoke and this
                // method returns without waiting for it; on the UI thread it runs at once.
                if (InvokeRequired)
                {
                    param = new object[2];
                    param[0] = this;
                    param[1] = evnt;

                    panTest.BeginInvoke(new SubjectReloadEventsHandler(ReloasSubject), param); //异步调用
                }
                else
                {
                    ReloasSubject(this, evnt);
                }
            }
            catch { throw; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private void ReloasSubject(object sender, SubjectReloadEvents e)
        {
            panTest.ReloadSuject(e.SubjectId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private void UploadMyDataToServer(object state)
        {
            // The operation is counted even when the upload is then skipped.
            StatisticsHelper.AddOperation(this.GetType().ToString(), 1);
            if (!Program.IsOnline)
            {
                return;
            }
            // The uploading flag stops a second call from starting while one is running; it is
            // reset in the outer finally on every path after this point.
            if (uploading)
            {//上传中，退出
                return;
            }
            this.uploading = true;
            try
            {

                // The exchange client is created on first use and reused on later calls.
                if (clsup == null)
                {
                    clsup = new ClientDataExchange(TALVITOR.DBUtility.DatabaseType.SqlServer, Program.MachineId);
                }
                if (!clsup.IsConnected())
                {
                    // Returning here still runs the outer finally, so uploading is reset.
                    return; //无法连接
                }
                try
                {
                    clsup.UploadMyData(); //上传我的数据
                }
                catch
                {
                    // Rethrown so the outer catch reports the failure; the inner finally closes
                    // the connection first.
                    throw;
                }
                finally
                {
                    clsup.Close();
                }
            }
            catch
            {
                // Errors are not shown in a dialog; a timestamped line is written to the system
                // message area instead.
                SetSystemMessage(DateTime.Now.ToString() + "上传用户数据失败");
            }
            finally
            {
                this.uploading = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private bool CreateProcessWaitDialog(int courseId)
        {
            try
            {
                // Only one progress dialog may be on screen: a visible one makes this return
                // false, and a hidden leftover is disposed and replaced.
                if (waitform_process != null && !waitform_process.IsDisposed)
                {
                    if (waitform_process.Visible)
                    {
                        return false;
                    }
                    waitform_process.Dispose();
                    waitform_process = null;
                }
                Application.DoEvents();
                waitform_process = new WaitDialogFormHadProgress(courseId);
                // Centres the dialog on the main form. For example, with the form at X=100, form
                // width 800 and dialog width 300, X = 100 + (800 − 300) / 2 = 350. Y is found the
                // same way.
                waitform_process.Location = new Point(this.Location.X + (this.Width - waitform_process.Width) / 2, this.Location.Y + (this.Height - waitform_process.Height) / 2);
                waitform_process.Show(this);
                return true;
            }
            catch
            {
                // Any error while creating or showing the dialog is reported as false rather than
                // thrown.
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private void StopProcessWaitDialog()
        {
            if (waitform_process != null)
            {
                waitform_process.Close();
                waitform_process.Dispose();
                // Clearing the field lets CreateProcessWaitDialog build a new dialog the next time
                // it runs.
                this.waitform_process = null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowEbbinghaus() //打开艾宾浩斯记忆页面;
        {
            MellaZa.Subject.frmShowEbbinghaus frm = new MellaZa.Subject.frmShowEbbinghaus(_curCourseId,_curCourseType);
            // If the form is already disposed after construction, nothing is shown.
            if (frm.IsDisposed)
            {
                return;
            }
            DialogResult diaRes = frm.ShowDialog();
            // OK opens the Ebbinghaus module and Yes opens the wrong-subject module. Any other
            // result leaves the panel unchanged.
            if(diaRes==DialogResult.OK)
            {
                OpenModuleInExamPanle(ModuleType.Ebbinghaus);
            }
           else  if(diaRes==DialogResult.Yes)
            {
                OpenModuleInExamPanle(ModuleType.WrongSubject);
            }            

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadEbbinghaus() //选择遗忘计划题目
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ShowOptionMenu(Point showLocation) //显示选项菜单
        {
            try
            {
                string strMemberCaption;
                // A positive LoginUserId counts as logged in, so the member item offers logout;
                // otherwise it offers login.
                if (TALVITOR.DBUtility.LoginInformation.LoginUserId > 0)
                {
                    strMemberCaption = MenuItem_Caption_Logout;
                }
                else
                {
                    strMemberCaption = MenuItem_Caption_Login;
                }
                // The menu is built only on the first call. Later calls only refresh the member
                // caption to match the current login state.
                if (this.cmGroup.Items.Count > 0)
                {
                    if (this.m_Member != null) { this.m_Member.Text = strMemberCaption; }
                }
                else
                {
                    CusSettingHelper aggHelper = new CusSettingHelper();
                    // Items are appended in this order: version check, account (only if its
                    // setting is non-empty), home page (only if the link text is non-empty),
                    // member, about, and exit (only if the account setting is non-empty).
                    BuildMenuItem(0, MenuItem_Caption_CheckVersion, "SoftHistory", MellaZa.Properties.Resources.software32);
                    if (aggHelper.GetSetting("ShowOperationMenu_Account").Length > 0)
                    {
                        BuildMenuItem(0, MenuItem_Caption_MyAccount, aggHelper.GetSetting("ShowOperationMenu_Account"), MellaZa.Properties.Resources.MyAccount32);
                    }
                    if (lnkHomePage.Text.Length  > 0)
                    {
                        BuildMenuItem(0, MenuItem_Caption_HomePage, this.lnkHomePage.Text, MellaZa.Properties.Resources.HomePage32);
                    }
                    // The member item's Tag is always MenuItem_Caption_Login, so MenuItem_Click
                    // sends both the login and the logout caption to DoMember.
                    this.m_Member = BuildMenuItem(0, strMemberCaption, MenuItem_Caption_Login, MellaZa.Properties.Resources.Member32);
                    BuildMenuItem(0, MenuItem_Caption_About, MenuItem_Caption_About, null);
                    if (aggHelper.GetSetting("ShowOperationMenu_Account").Length > 0)
                    {
                        BuildMenuItem(0, MenuItem_Caption_Exit, aggHelper.GetSetting("ShowOperationMenu_Account"), MellaZa.Properties.Resources.Exit);
                    }
                }
                // Any error while building or showing the menu is swallowed, and no menu appears.
                this.cm.Show(this, this.PointToScreen(showLocation));
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem BuildMenuItem(int index, string caption, string url, Image img)
        {
            KryptonContextMenuItem menuItem = new KryptonContextMenuItem();
            // Items are always appended to the end of cmGroup, so the call order sets the menu
            // order.
            cmGroup.Items.Add(menuItem);
            
            menuItem.Text = caption;
            

            if (img != null)
            {
                menuItem.Image = img;
            }
            // The Tag holds either a command key or a URL; MenuItem_Click compares it with the
            // known keys and opens anything else in a browser.
            menuItem.Tag = url;
            menuItem.Click += new EventHandler(MenuItem_Click);
            return menuItem;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private void MenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem mnuItem = sender as ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem;
                if (mnuItem == null)
                {//离开,空菜单
                    return;
                }
                string url = (string)mnuItem.Tag;

                // An empty Tag does nothing.
                if (url.Length  == 0)
                {
                    return;
                }
                if (url == "SoftHistory")
                {
                    // The version check needs the server, so it is refused while offline.
                    if (!Program.IsOnline)
                    {
                        AppFun.ShowInformationMessage("添加失败，当前系统离线，请上线之后再尝试。", MenuItem_Caption_CheckVersion);
                    }
                    else
                    {
                        CheckAppVersion(false);// 检查并下载新版本
                    }
                }
                else if (url == MenuItem_Caption_About)
                {
                    frmAbout frm = new frmAbout();
                    frm.ShowDialog();
                }

                else if (url == MenuItem_Caption_Login)
                {
                    DoMember();
                }
                else if (url == MenuItem_Caption_Exit)
                {
                    try
                    {
                        CusSettingHelper aggHelper = new CusSettingHelper();
                    }
                    catch (Exception ex)
                    {
                        AppFun.ShowInformationMessage(ex.Message, MenuItem_Caption_Exit);
                        return;
                    }
                }
                else
                {
                    // Any Tag that matches no command key is treated as a web address.
                    if (mnuItem.Tag.ToString().Length > 0)
                    {
                        CLHelper.OpenBrowserUrl(mnuItem.Tag.ToString());
                    }

                    //是一个链接
                }
            }
            catch { }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lnkCourseHelperMenu_LinkClicked(object sender, EventArgs e)
        {
            // The link's Location is converted to screen coordinates through panBottom1, so the
            // course menu opens at the link's corner.
            this.cmCourse.Show(this, this.panBottom1.PointToScreen(lnkCourseHelperMenu.Location)); //显示菜单
        }

        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private void CourseMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem mnuItem = sender as ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem;
                if (mnuItem == null)
                {//离开,空菜单
                    return;
                }
                // A null Tag ends the handler here, before the string comparisons below.
                string url = mnuItem.Tag == null ? null : (string)mnuItem.Tag;
                if (url == null)
                {
                    return;
                }
                if (url == MenuItem_Caption_Test)
                {
                    try
                    {
                        // After the user confirms a host, InitDownloadHost reloads the download
                        // host; its errors are ignored, and DoEvents lets the UI repaint.
                        frmSelectHost frm = new frmSelectHost();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                InitDownloadHost();
                            }
                            catch
                            { }
                            finally
                            {
                                Application.DoEvents();
                            }
                        }
                    }
                    catch
                    { }
                    return;

                }

                if (url == MenuItem_Caption_Download)
                {//下载到前面，以便直接查看
                    if (!Program.IsOnline)
                    {
                        AppFun.ShowInformationMessage("当前系统离线，请上线之后再尝试下载。", MenuItem_Caption_Download + "(" + Program.AppVersion + ")");
                        return;
                    }
                    // Full-detail download is refused while a subject sync is running, so the two
                    // jobs do not run at the same time.
                    if(downloadingSubject)
                    {
                        AppFun.ShowInformationMessage("当前系统正在同步试题数据，请同步试题数据完成之后再尝试。", MenuItem_Caption_Download + "(" + Program.AppVersion + ")");
                        return;
                    }
                    if(ComponentFactory.Krypton.Toolkit.KryptonMessageBox.Show("该功能仅在第一次使用软件或者你升级了软件的主题库或者你加载了新的专业之后你才使用本功能。\n\n"
                         + "强烈建议认真研究本功能的使用说明，如不清楚请咨询客服。\n\n"
                         + "确定要下载试题完整信息到本地(重新下载已经下载的也是可以的)？", MenuItem_Caption_Download + "(" + Program.AppVersion + ")", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                    try
                    {
                        // A result of 1 triggers a reload of each panel that is both created and
                        // visible, so it shows the new data; hidden panels are skipped.
                        if (DownloadCourseChapterAndSubject(_curCourseId, _curCourseType, true, false) == 1)
                        {
                            if (panTest != null && panTest.Visible)
                            {
                                panTest.RepairErrorSubjectListInThread(this, EventArgs.Empty);
                            }
                            if (panRemember != null && panRemember.Visible)
                            {
                                panRemember.LoadChapter(_curCourseId, _curCourseType);
                            }
                            if (panWrongList != null && panWrongList.Visible)
                            {
                                panWrongList.LoadChapter(_curCourseId, _curCourseType);
                            }
                            if (panCollectList != null && panCollectList.Visible)
                            {
                                panCollectList.LoadChapter(_curCourseId, _curCourseType);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Download errors are shown to the user; errors elsewhere in this handler
                        // are swallowed by the outer catch.
                        AppFun.ShowInformationMessage(ex.Message, MenuItem_Caption_Download + "(" + Program.AppVersion + ")");
                    }
                }

            }
            catch { }
        }

        #region 编码区域
        [MethodImpl(MethodImplOptions.NoInlining)]//编译器将不会必内联该方法
        private void _initMessage()//初始化消息提示
        {
            this.dalMsg = new MessageHelper();
            // The message timer first fires after one second, then every GetCheckInterval seconds.
            // An interval of 30 gives a period of 30000 ms, and 0 makes it fire only once.
            // Callbacks run on thread-pool threads.
            this.t_checkmessage = new System.Threading.Timer(ShowNextMessgae, null,
                   1000, //开始执行的延时
                   dalMsg.GetCheckInterval() * 1000); //检查间隔        
            // The ad picture starts at zero size, so nothing is shown until an ad is loaded.
            this.picAD.Size = new Size(0, 0);
            int showADInter = dalMsg.GetPhotoADShowInter();
            this.lblSystemMsg.Text = string.Empty;
            // The ad timer fires at once, then every GetPhotoADShowInter seconds.
            this.t_checkphonead = new System.Threading.Timer(ShowNextPhotoAD, null,
              0, //开始执行的延时
              showADInter * 1000); //检查间隔    

        }
        #endregion
    }
}
