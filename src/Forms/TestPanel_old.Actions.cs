/*
 * Event handlers for a practice panel user control that pass user actions to the embedded
 * subjectShowPanel1, to dalHelper for stored course data, and to the main form reached through
 * Program.frmm. Most handlers wrap their work in try/catch, and several return early when the
 * subject list is empty. The fields _courseid and _courseType identify the course for every data
 * call. ctlParent, location_bak and size_bak hold the control's original layout while it is shown
 * full screen, and a non-null ctlParent marks that state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Common;
using System.Data;
using TALVITOR.Entity;
using MellaZa.Subject;
using System.Drawing;
using TALVITOR.Utility.Net;
using HtmlRenderer;
using MellaZa.SerialCode;
using ICSharpCode.SharpZipLib.Zip;
using MellaZa.Paper;

namespace MellaZa.Forms
{
    public partial class TestPanel_old : UserControl
    {
        /// <summary>
        /// Opens the filter dialog with the panel's subject types and data table and preselects the
        /// filter already in effect. On OK, the chosen subjects and types are applied to the panel.
        /// Exceptions from applying the filter are ignored.
        /// </summary>
        private void btnFilterSubject_Click(object sender, EventArgs e)
        {
            if (subjectShowPanel1.subjectList.Count == 0) return;
            List<SubjectType> olist = null;
            frmFilterSubject dlg = null;
            if (olist == null)
            {
                olist = subjectShowPanel1.SubjectTypeList;
            }
            if (dlg == null)
            {
                dlg = new frmFilterSubject(olist, (DataTable)subjectShowPanel1.DataSource);
            }
            dlg.SelectedSubjectTypeList = subjectShowPanel1.FilterSubjectTypeList;
            dlg.SelectedSubjectList = subjectShowPanel1.FilterSubjectList;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    subjectShowPanel1.FilterSujectByUser(dlg.SelectedSubjectList, dlg.SelectedSubjectTypeList);
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds an exam-info table from the panel's data source and shows it in the completion
        /// dialog. The same false flag is passed to both calls.
        /// </summary>
        private void btnCompleteTest_Click(object sender, EventArgs e)
        {
            if (subjectShowPanel1.subjectList.Count == 0) return;
            try
            {
                DataTable oTable = (DataTable)subjectShowPanel1.GetExameInfo(subjectShowPanel1.DataSource, false);
                frmCompleteSubject g = new frmCompleteSubject(oTable,false);
                g.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Flips answer-explanation mode, then updates the link text to match. In overview mode the
        /// list is refreshed explicitly so that items already drawn repaint in the new mode.
        /// </summary>
        private void lnkShowAllAnswer_Click(object sender, EventArgs e)
        {
            if (subjectShowPanel1.subjectList.Count == 0)
                return;
            if (subjectShowPanel1.ShowAnswerMode)
                subjectShowPanel1.ShowAnswerMode = false;
            else
                subjectShowPanel1.ShowAnswerMode = true;
            if (subjectShowPanel1.IsOverviewMode)
            {
                subjectShowPanel1.subjectList.Refresh();
            }
            SetShowAnswerButtonStatus();
        }

        /// <summary>
        /// Leaves the link text unchanged when the list is empty, so it keeps whatever it showed
        /// before.
        /// </summary>
        private void SetShowAnswerButtonStatus()
        {

            if (subjectShowPanel1.subjectList.Count == 0)
                return;
            if (subjectShowPanel1.ShowAnswerMode)
                lnkShowAllAnswer.Text = "解析模式：隐藏";
            else
                lnkShowAllAnswer.Text = "解析模式：展开";
        }

        /// <summary>
        /// Resets correctness statistics. With no chapter selected, and after confirmation, it
        /// removes every exam record for the course. With a chapter selected, it clears only the
        /// leaves under that node. Either way the timer is stopped before deleting, and chapter 0
        /// is selected afterwards to reload the panel.
        /// </summary>
        private void btnReTest_Click(object sender, EventArgs e)
        {
            if (subjectShowPanel1.subjectList.Count == 0) return;
            try
            {
                TreeNode nd = (TreeNode)tlChapter.SelectedNode;
                if (nd == null)
                {
                    if (MessageBox.Show("本操作将重置全部正确率统计数据，您确定继续？", "重新练习", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        subjectShowPanel1.StopTimer();
                        dalHelper.RemoveCourseExamineInfo(_courseid);
                        subjectShowPanel1.SelectSubjectChapter(0);
                    }
                    return;
                }
                else if (MessageBox.Show("本操作将重置【" + nd.Text + "】正确率统计数据，您确定继续？", "重新练习", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    subjectShowPanel1.StopTimer();
                    ClearSubjectMyAnswer(nd);
                    subjectShowPanel1.SelectSubjectChapter(0);
                }
            }
            catch (Exception err)
            {
                Msg.ShowInformation(err.Message, "重新练习");
            }
        }

        /// <summary>
        /// Recurses depth-first and deletes records only for leaf nodes, keyed by the KnowledgeId
        /// of the KnowledgeEntry in the node's Tag. Example: a chapter with two sections of three
        /// leaves each gives six deletions and none for the chapter or its sections.
        /// </summary>
        void ClearSubjectMyAnswer(TreeNode node)
        {
            for (int i = 0; i < node.Nodes.Count; ++i)
            {
                ClearSubjectMyAnswer(node.Nodes[i]);
            }
            if (node.Nodes.Count == 0)
                dalHelper.DelCourseExamineInfo(_courseid, ((KnowledgeEntry)node.Tag).KnowledgeId); //删除课程考试记录
        }

        /// <summary>
        /// Toggles full screen. Entering it hides panLeft, widens and shifts the subject panel by
        /// panLeft's width, and reparents this control onto the form's client area. Leaving it
        /// reverses those steps. Example: with panLeft 200 wide and the panel at Left 210, Width
        /// 600, full screen gives Left 10, Width 800, and restoring gives 210 and 600 again.
        /// </summary>
        private void lnkScreen_LinkClicked(object sender, EventArgs e)
        {
            // return to Old Parent
            if (ctlParent != null)
            {
                this.panLeft.Visible = true;
                this.subjectShowPanel1.Left = this.subjectShowPanel1.Left + this.panLeft.Width;
                this.subjectShowPanel1.Width = this.subjectShowPanel1.Width - this.panLeft.Width;
                // Adding this control to the old container takes it off the main form, because a
                // control has only one parent.
                ctlParent.Controls.Add(this);
                this.Location = location_bak;
                this.Size = size_bak;
                // Clearing ctlParent makes the next click enter full screen again.
                ctlParent = null;
                this.BringToFront();
                lnkScreen.Text = "全屏";
                lnkScreen.AccessibleDescription = "点击全屏显示题目区域";
                lnkScreen.Values.Image = Properties.Resources.fullscreen;
            }
            else
            {
                // Maximizing first means the ClientSize read below is the maximized size, so the
                // control fills the window.
                if ((this.FindForm() as BaseMainForm).WindowState != FormWindowState.Maximized)
                {
                    (this.FindForm() as BaseMainForm).WindowState = FormWindowState.Maximized;
                }
                // The backups are saved before reparenting because Location is relative to the
                // current parent.
                location_bak = this.Location;
                size_bak = this.Size;
                ctlParent = (Control)this.Parent;
                Form mainForm = this.FindForm();
                this.subjectShowPanel1.Width = this.subjectShowPanel1.Width + this.panLeft.Width;
                this.subjectShowPanel1.Left = this.subjectShowPanel1.Left - this.panLeft.Width;
                this.panLeft.Visible = false;
                mainForm.Controls.Add(this);
                this.Location = new Point(0, 0);
                this.Size = mainForm.ClientSize;
                this.BringToFront();
                lnkScreen.Text = "还原";
                lnkScreen.AccessibleDescription = "点击恢复原窗口并显示章节列表";
                lnkScreen.Values.Image = Properties.Resources.restore;
            }
            // Invalidating the child controls as well makes the list redraw at its new size.
            subjectShowPanel1.subjectList.Invalidate(true);
        }

        private void TestPanel_old_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes and re-downloads the course's question data. It does nothing when offline or
        /// while a download is already running, and it asks for confirmation first. A return value
        /// of 1 from GetSubjectData triggers a reload of the chapter tree.
        /// </summary>
        private void lnkReDownload_LinkClicked(object sender, EventArgs e)
        {
            if (!Program.IsOnline)
                return;
            if (((frmMain)Program.frmm).downloadingSubject)
                return;
            if (MessageBox.Show("继续本操作将会删除本地缓存的题库数据，如果是为了重连服务器才删除，建议您先退出软件，然后再进行操作后重新登录软件即可!!\n\n您确中要继续该操作吗？", "题库重新下载", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            try
            {
                if (Program.frmm.GetSubjectData(_courseid, _courseType, true, false) == 1)
                {
                    LoadChapter(_courseid, _courseType, true);
                }
            }
            catch (Exception err) 
            {
                Msg.ShowInformation(err.Message, "更新题库");
            }
        }

        /// <summary>
        /// Reloads a single subject in the list by id; any error is ignored.
        /// </summary>
        internal void ReloadSuject(int subjectId)
        {
            try
            {
                subjectShowPanel1.subjectList.ReloadSubject(subjectId);
            }
            catch { }
        }

        /// <summary>
        /// Hides the warning picture and shows the subject panel.
        /// </summary>
        private void lblContinue_Click(object sender, EventArgs e)
        {
            try
            {
                subjectShowPanel1.Visible = true;
                picWarning.Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Shows the registration dialog for this course. After OK, if the activation check does
        /// not return 1, the main form reinitializes the test panel.
        /// </summary>
        private void lblRegist_Click(object sender, EventArgs e)
        {
            try
            {
                MellaZa.SerialCode.frmRegister dlg = new frmRegister(_courseid, dalHelper.GetCourseName(_courseid));
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (Program.frmm.CheckActivitionSerialCode(_courseid) != 1)
                    {
                        Program.frmm.InitPanelTest();
                    }
                }
            }
            catch (Exception err)
            {
                Msg.ShowInformation(err.Message, "");
            }
        }

        /// <summary>
        /// Switches between overview and sequential practice and relabels the link. Refresh
        /// repaints the label before the mode change runs. The mode is read after the switch, so
        /// the stored value (1 for overview, 0 otherwise) is the new mode.
        /// </summary>
        private void lnkSubjectMode_Click(object sender, EventArgs e)
        {
            try
            {
                if (subjectShowPanel1.IsOverviewMode)
                {
                    lnkSubjectMode.Text = "练习方式：顺序做题";
                    lnkSubjectMode.Refresh();
                    subjectShowPanel1.SetOverviewMode = false;
                }
                else
                {
                    lnkSubjectMode.Text = "练习方式：浏览";
                    lnkSubjectMode.Refresh();
                    subjectShowPanel1.SetOverviewMode = true;
                }
                // Save SubjectModel
                dalHelper.SaveSubjectModel(_courseid, subjectShowPanel1.IsOverviewMode ? 1 : 0);
            }
            catch { }
        }

        private void cmExam_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reinitializes the test panel through the main form after a remembered subject is
        /// cancelled.
        /// </summary>
        private void subjectShowPanel1_AfterCancelRememberSubject(object sender, EventArgs e)
        {
            try
            {
                ((frmMain)Program.frmm).InitPanelTest();
            }
            catch { }
        }

        /// <summary>
        /// Hides the mode selection panel, leaving the practice view in place.
        /// </summary>
        private void picTestMode_Click(object sender, EventArgs e)
        {
            panSelectMode.Visible = false;

        }

        /// <summary>
        /// Only a selected leaf chapter can produce a chapter paper. An OK result opens the new
        /// paper with mode 0 and a Retry result opens it with mode 3. Any other result does
        /// nothing.
        /// </summary>
        private void picExamMode_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode nd = (TreeNode)tlChapter.SelectedNode;
                if (nd == null)
                    return;

                if (nd.Nodes.Count > 0)
                {
                    return;
                }
                frmCreateChapterPaper dlg = new frmCreateChapterPaper(_courseid, ((KnowledgeEntry)nd.Tag).KnowledgeId, (string)nd.Text);
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // 开始考试
                    frmSimulationExam dlg1 = new frmSimulationExam(dlg.paperId, 0);
                    dlg1.ShowDialog();
                }
                else if (result == DialogResult.Retry)
                {
                    // 模拟考试
                    frmSimulationExam dlg1 = new frmSimulationExam(dlg.paperId, 3);
                    dlg1.ShowDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// On OK from the host dialog, updates the host config value and asks the main form to
        /// change its API address. SaveConfig sits in a finally block, so it runs whatever happens
        /// in ChangeApiURI.
        /// </summary>
        private void lnkChangeHost_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                frmSelectHost dlg = new frmSelectHost();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    CommonUtils.SetConfigValue("host");
                    try
                    {
                        try
                        {
                            Program.frmm.ChangeApiURI();
                        }
                        catch { }
                    }
                    finally
                    {
                        CommonUtils.SaveConfig();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// After the font dialog returns OK, reapplies the HTML label styles so the new font
        /// setting takes effect.
        /// </summary>
        private void lnkFont_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                frmSetSubjectFont dlg = new frmSetSubjectFont();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.subjectShowPanel1.RefreshHtmlLabelStyle();
                }
            }
            catch { }

        }
    }
}
