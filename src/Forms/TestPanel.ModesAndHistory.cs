/*
 * Handles the practice panel's links and chapter-tree events: showing or hiding the subject panel,
 * opening the exam, host, font, district and search dialogs, and loading a chapter's answer
 * history. LoadTestHistory and the search handler set _loadingHistory while they load a chapter,
 * so that tlChapter_AfterSelect does not pop up the mode-selection panel during that load.
 * LoadTestHistory can show that panel itself when asked to. Each answer change is saved through
 * SubjecHelper, and totals are then recomputed on a new thread unless loading_count is set. The
 * back link raises BackButtonClick, and its mouse events swap its image by resource name.
 */
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using MellaZa.Common;
using MellaZa.Paper;
using MellaZa.Subject;
using TALVITOR.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace MellaZa.Forms
{
    /// <summary>
    /// 题库训练界面(各类测试的入口)
    /// </summary>
    public partial class TestPanel : UserControl
    {
        /// <summary>
        /// Flips subjectShowPanel1 visibility and relabels the link, then saves the new state as 1
        /// (shown) or 0 (hidden); LoadTestHistory reads this setting back to restore the mode.
        /// </summary>
        private void lnkSubjectMode_Click(object sender, EventArgs e)
        {
            try
            {
                if (subjectShowPanel1.Visible)
                {
                    lnkSubjectMode.Values.Text = Properties.Resources.ShowModeText_SubjectHidden;
                    // Update makes the link repaint its new text immediately instead of waiting
                    // for the next paint cycle.
                    lnkSubjectMode.Update();
                    subjectShowPanel1.Visible = false;
                }
                else
                {
                    lnkSubjectMode.Values.Text = Properties.Resources.ShowModeText_SubjectShow;
                    lnkSubjectMode.Update();
                    subjectShowPanel1.Visible = true;
                }

                CourseHelper.SaveSetting(dalHelper, _courseid, subjectShowPanel1.Visible ? 1 : 0);
            }
            catch { }
        }

        private void cmExam_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes totals on the UI thread with a null argument, unlike the answer-change
        /// handler, which uses a new thread.
        /// </summary>
        private void subjectShowPanel1_AfterCancelRememberSubject(object sender, EventArgs e)
        {
            try
            {
                RefreshTotalProcess(null);
            }
            catch { }
        }

        /// <summary>
        /// Choosing test mode only hides the mode-selection panel, leaving the chapter's subjects
        /// beneath it in view.
        /// </summary>
        private void picTestMode_Click(object sender, EventArgs e)
        {
            panSelectMode.Visible = false;
        }

        /// <summary>
        /// Acts only on a selected leaf chapter; with no selection, or with a node that has
        /// children, it returns without showing anything.
        /// </summary>
        private void picExamMode_Click(object sender, EventArgs e)
        {
            frmCreateChapterPaper p;
            DialogResult dr;
            frmSimulationExam simu;
            try
            {
                TreeNode tn = tlChapter.SelectedNode;
                int chapterId;
                if (tn == null)
                    return;

                if (tn.Nodes.Count > 0)
                    return;

                chapterId = TypeConvert.ToInt(tn.Tag);
                p = new frmCreateChapterPaper(_courseid, chapterId, tn.Text);
                // If the dialog is already disposed after construction, nothing is shown.
                if (p.IsDisposed)
                    return;

                dr = p.ShowDialog();

                // Any other result, such as Cancel, ends here without opening the exam form.
                if (dr == System.Windows.Forms.DialogResult.OK || dr == System.Windows.Forms.DialogResult.Retry)
                {
                    // Retry from the paper dialog continues the chosen paper (3); OK starts it
                    // anew (0).
                    simu = new frmSimulationExam(p.PaperId, dr == System.Windows.Forms.DialogResult.Retry ? 3 : 0);

                    if (simu.IsDisposed)
                        return;

                    simu.ShowDialog();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only an OK result re-runs InitDownloadHost on the main form held in Program.frmm.
        /// </summary>
        private void lnkChangeHost_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                frmSelectHost f = new frmSelectHost();
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // After a host is chosen, the host selection runs again and picks up the saved
                    // host; a failure there is ignored.
                    try
                    {
                        ((frmMain)Program.frmm).InitDownloadHost();
                    }
                    catch { }
                }
            }
            catch
            {
            }
        }

        private void lnkFont_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                frmSetSubjectFont f = new frmSetSubjectFont();
                if (f.IsDisposed)
                    return;

                // Only an OK result refreshes the subject font.
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //重置分页面板
                    subjectShowPanel1.RefreshSubjectFont();
                }
            }
            catch { }
        }

        /// <summary>
        /// Two guards run before the confirmation: offline mode and a subject download already
        /// running on the main form; both show the same message and return.
        /// </summary>
        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {
            if (!Program.IsOnline)
            {
                AppFun.ShowInformationMessage(Properties.Resources.alert_offlineModeUnSupportThisFunction, Properties.Resources.messageBoxTitle);
                return;
            }
            if (((frmMain)Program.frmm).downloadingSubject)
            {
                AppFun.ShowInformationMessage(Properties.Resources.alert_offlineModeUnSupportThisFunction, Properties.Resources.messageBoxTitle);
                return;
            }

            // Any answer other than Yes cancels the change.
            if (AppFun.ShowQuestionMessage(Properties.Resources.confirmChangeDistrict, Properties.Resources.messageBoxTitle) != System.Windows.Forms.DialogResult.Yes)
                return;

            try
            {
                MellaZa.Subject.frmSelectDistrict f = new frmSelectDistrict(false);
                if (f.IsDisposed)
                    return;

                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // The chapter tree is reloaded only when the download call returns 1; an
                        // exception from the download or reload is shown as text in a message box.
                        if (((frmMain)Program.frmm).DownloadCourseChapterAndSubject(_courseid, _courseType, true, false) == 1)
                            LoadChapter(_courseid, _courseType, true);
                    }
                    catch (Exception ex)
                    {
                        AppFun.ShowInformationMessage(ex.ToString(), Properties.Resources.messageBoxTitle);
                    }

                }
            }
            catch { }

        }

        #region 公共方法

        /// <summary>
        /// Uses the course's first chapter from SubjecHelper with subject id 0 and no exam-mode
        /// check.
        /// </summary>
        public void LoadTestHistory()
        {
            int chapterid = SubjecHelper.getFirstChapterId(dalHelper, _courseid);
            this.LoadTestHistory(chapterid, 0);
        }

        /// <summary>
        /// 加载指定章节的所有答题历史
        /// </summary>
        /// <param name="chapterid">章节id</param>
        public void LoadTestHistory(int chapterid, int subjectid)
        {
            // Passes false, so this overload never shows the mode-selection panel.
            this.LoadTestHistory(chapterid, subjectid, false);
        }

        /// <summary>
        /// 加载指定章节的所有答题历史
        /// </summary>
        /// <param name="chapterid">章节id</param>
        /// <param name="subjectid">题目id</param>
        /// <param name="checkForExamMode">是否根据章节判断是否需要启用综合练习模式</param>
        public void LoadTestHistory(int chapterid, int subjectid, bool checkForExamMode)
        {
            // _loadingHistory stops tlChapter_AfterSelect's panel logic while SelectedNode is set
            // below, and finally clears it even when an exception is rethrown; _showHistoryAnswer
            // is not reset here.
            _loadingHistory = true;
            _showHistoryAnswer = true;
            try
            {
                //如果导入模式是记忆，并且用户未作出修改，则直接跳到只显示题干部分
                bool defaultHide = CourseHelper.GetSetting(dalHelper, _courseid, 1) == 1;
                // After this block, the panel is visible exactly when the stored setting is 1. For
                // example, a stored 0 with the panel visible gives defaultHide false and Visible
                // true; they differ, so the panel is hidden.
                if (defaultHide != subjectShowPanel1.Visible)
                {
                    if (subjectShowPanel1.Visible)
                    {
                        lnkSubjectMode.Values.Text = Properties.Resources.ShowModeText_SubjectHidden;
                        lnkSubjectMode.Update();
                        subjectShowPanel1.Visible = false;
                    }
                    else
                    {
                        lnkSubjectMode.Values.Text = Properties.Resources.ShowModeText_SubjectShow;
                        lnkSubjectMode.Update();
                        subjectShowPanel1.Visible = true;
                    }
                }
                // FindNode returns null for an id that is not in the tree; SelectedNode is then
                // cleared, and the panel check below is skipped.
                tlChapter.SelectedNode = FindNode(null, chapterid);
                LoadSubject(chapterid, true);

                // A positive subjectid jumps to that subject; otherwise FindSubjectAndShow(0) is
                // used.
                if (subjectid > 0)
                    subjectShowPanel1.FindSubjectAndShowBySubjectId(subjectid);
                else
                    subjectShowPanel1.FindSubjectAndShow(0);

                #region 加载练习类按钮
                // The panel appears only when requested, when the selected node is a leaf, and
                // when its Tag id matches a row in tblChapter; the layout matches
                // tlChapter_AfterSelect.
                if (checkForExamMode && tblChapter != null && tlChapter.SelectedNode != null && tlChapter.SelectedNode.Nodes.Count == 0 && tblChapter.Select("id=" + tlChapter.SelectedNode.Tag.ToString())
                    .Length > 0)
                {
                    lblCourseTitleForSelect.Values.Text = Properties.Resources.CourseTitleText + tlChapter.SelectedNode.Text;
                    panSelectMode.Parent = panSubClass.Parent;
                    // The panel takes the subject panel's width and its height minus panSubClass's
                    // height, e.g. 800x600 with a 40-pixel panSubClass gives 800x560.
                    panSelectMode.Size = new Size(subjectShowPanel1.Size.Width, subjectShowPanel1.Size.Height - panSubClass.Height);
                    panSelectMode.Visible = true;
                    panSelectMode.BringToFront();
                }
                #endregion
            }
            catch
            {
                throw;
            }
            finally
            {
                _loadingHistory = false;
            }
        }

        /// <summary>
        /// Depth-first search by Tag id, starting at the root collection when parentNode is null.
        /// Each node is checked before its children, and its children before later siblings, so the
        /// first match in that order wins; returns null when nothing matches.
        /// </summary>
        private TreeNode FindNode(TreeNode parentNode, int chapterId)
        {
            TreeNodeCollection tncc = parentNode == null ? tlChapter.Nodes : parentNode.Nodes;
            TreeNode ret = null;
            foreach (TreeNode tnn in tncc)
            {
                if (TypeConvert.ToInt(tnn.Tag) == chapterId)
                    return tnn;

                //3级分类
                if (tnn.Nodes.Count > 0 && (ret = FindNode(tnn, chapterId)) != null)
                    return ret;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Ignores senders that are not SubjectShowItem. Records the selected chapter's id in
        /// preTestChapterId, then saves the answer together with the current 1/0 visibility flag.
        /// </summary>
        private void subjectShowPanel1_AnswerChange(object sender, EventArgs e)
        {
            try
            {
                SubjectShowItem ssi;
                if ((ssi = sender as SubjectShowItem) == null)
                    return;

                preTestChapterId = TypeConvert.ToInt(tlChapter.SelectedNode.Tag);

                SubjecHelper.PersistentAnswer(dalHelper, _courseid, preTestChapterId, subjectShowPanel1.Visible ? 1 : 0, ssi.SubjectId, ssi.MyAnswer);

                // While loading_count is set, answers are still saved but totals are not
                // refreshed.
                if (loading_count)
                    return;

                // Each answer change starts its own thread running RefreshTotalProcess with a null
                // argument.
                Thread t = new Thread(new ParameterizedThreadStart(RefreshTotalProcess));
                t.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints the subjects selected by the course's where clause from
        /// dalHelper.StringFormatSqlWhere.
        /// </summary>
        private void lnkPrint_LinkClicked(object sender, EventArgs e)
        {
            subjectShowPanel1.PrintSubjects(dalHelper.StringFormatSqlWhere(_courseid));
        }

        /// <summary>
        /// Handlers are stored in the eventHandler field; lnkBack_LinkClicked invokes it with this
        /// control as sender.
        /// </summary>
        public event EventHandler BackButtonClick
        {
            add { eventHandler += value; }
            remove { eventHandler -= value; }
        }

        private void lnkBack_LinkClicked(object sender, EventArgs e)
        {
            if (eventHandler != null)
                eventHandler(this, new EventArgs());
        }

        /// <summary>
        /// Sets _loadingHistory for the whole search, so that any tree selection made while the
        /// found subject's chapter loads does not show the mode panel.
        /// </summary>
        private void lnkSearchSubject_LinkClicked(object sender, EventArgs e)
        {
            _loadingHistory = true;
            try
            {
                MellaZa.Subject.frmSearchSubject f = new frmSearchSubject(_courseid, _courseType);
                if (f.IsDisposed)
                    return;

                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int subjectId = f.SelectSubjectId;
                    // A non-positive id means no subject was chosen; finally still clears the
                    // flag.
                    if (subjectId <= 0)
                        return;
                    //题目对应的章节id
                    int cpitid = f.SelectChapterId;
                    // Loads the chapter of the found subject rather than the tree's current
                    // selection, then scrolls to the subject.
                    LoadSubject(cpitid, false);
                    subjectShowPanel1.FindSubjectAndShowBySubjectId(subjectId);
                }
            }
            catch
            {
            }
            finally
            {
                _loadingHistory = false;
            }
        }

        #region 鼠标划入，点击效果

        /// <summary>
        /// Hover sets status 1, leaving sets 0, pressing sets 2, and releasing returns to 1 because
        /// the pointer is still over the label.
        /// </summary>
        private void lnkBack_MouseEnter(object sender, EventArgs e)
        {
            SetButtonImage(sender, 1);
        }

        private void lnkBack_MouseLeave(object sender, EventArgs e)
        {
            SetButtonImage(sender, 0);
        }

        private void lnkBack_MouseDown(object sender, MouseEventArgs e)
        {
            SetButtonImage(sender, 2);
        }

        private void lnkBack_MouseUp(object sender, MouseEventArgs e)
        {
            SetButtonImage(sender, 1);
        }

        /// <summary>
        /// Builds an image resource name from the label's Tag: status 0 uses the Tag as it is, 1
        /// appends "back" and 2 appends "H". For example, Tag "return" with status 2 looks up
        /// "returnH". An empty Tag or a missing resource leaves the image unchanged.
        /// </summary>
        private void SetButtonImage(object sender, int status)
        {
            string imageName;
            Image im;
            try
            {
                KryptonLinkLabel label;
                if ((label = sender as KryptonLinkLabel) == null)
                    return;

                imageName = TypeConvert.ToString(label.Tag);
                if (imageName.Length <= 0)
                    return;

                //状态值：0 未经过;1 划入;2 点击
                if (status == 1)
                    imageName += "back";
                else if (status == 2)
                    imageName += "H";

                im = Properties.Resources.ResourceManager.GetObject(imageName) as Image;
                if (im == null)
                    return;

                label.Values.Image = im;
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// 选择末级章节时显示练习模式选择面板
        /// </summary>
        private void tlChapter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Skipped while _loadingHistory is set. Otherwise a leaf whose id is in tblChapter
            // shows the panel, and any other node hides it; the status text is set in both cases,
            // and exceptions are shown in a message box.
            try
            {
                if (!_loadingHistory && e.Node.Nodes.Count == 0
                    && tblChapter.Select("id=" + e.Node.Tag.ToString()).Length > 0)
                {
                    //开启综合练习背景
                    lblCourseTitleForSelect.Values.Text = Properties.Resources.CourseTitleText + e.Node.Text;
                    panSelectMode.Parent = panSubClass.Parent;
                    panSelectMode.Size = new Size(subjectShowPanel1.Size.Width, subjectShowPanel1.Size.Height - panSubClass.Height);
                    panSelectMode.Visible = true;
                    panSelectMode.BringToFront();
                }
                else if (panSelectMode.Visible)
                {
                    panSelectMode.Visible = false;
                }
                Program.SetStatusText(Properties.Resources.jiaozaixuanze);
            }
            catch (Exception ex)
            {
                AppFun.ShowInformationMessage(ex.ToString(), Properties.Resources.messageBoxTitle);
            }
        }
    }
}
