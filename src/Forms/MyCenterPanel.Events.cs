/*
 * Event handlers for a course's center panel. They start a chapter exam, search for a question and
 * open it, show chapter progress when a tree node is selected, re-download chapter and question
 * data, switch the download host, and give hover and press feedback on link labels and log grid
 * rows. Handlers that download reach the main form through Program.frmm cast to frmMain. Dialogs
 * are built, checked with IsDisposed, then shown modally. Most failures fall into empty catch
 * blocks, and only some are shown to the user as information messages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using TALVITOR.Entity;
using HtmlRenderer;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Paper;
using MellaZa.Subject;

namespace MellaZa.Forms
{
    public partial class MyCenterPanel : UserControl
    {
        /// <summary>
        /// Cuts the chapter name at its first '(', so "Algebra(12)" becomes "Algebra". It then
        /// shows the paper-creation dialog and, on OK or Retry, opens the simulation exam for the
        /// created PaperId. Retry passes 3 as the second argument and OK passes 0.
        /// </summary>
        private void StartExam(int chapterid, string chaptername)
        {
            try
            {
                if (chaptername.IndexOf('(') > -1)
                {
                    chaptername = chaptername.Substring(0, chaptername.IndexOf('('));
                }
                frmCreateChapterPaper frm = new frmCreateChapterPaper(_courseid, chapterid, chaptername);
                // Returns when the dialog is already disposed, because calling ShowDialog on a
                // disposed form throws ObjectDisposedException.
                if (frm.IsDisposed)
                    return;
                DialogResult r = frm.ShowDialog();
                if (r == DialogResult.OK || r == DialogResult.Retry)
                {
                    frmSimulationExam frmExam = new frmSimulationExam(frm.PaperId, r == DialogResult.Retry ? 3 : 0);
                    if (!frmExam.IsDisposed)
                        frmExam.ShowDialog();
                }
            }
            catch { }
        }

        private void gridLog_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnSearchSubject_Click(object sender, EventArgs e)
        {
            try
            {
                SearchSubject();
            }
            catch (Exception ex)
            {
                AppFun.ShowInformationMessage(ex.Message, Keys.message_caption_query);
            }
        }

        /// <summary>
        /// Opens the question search for the current course id and type. When a question is chosen,
        /// it opens that question's chapter (SelectChapterId) in the exam panel.
        /// </summary>
        private void SearchSubject()
        {
            try
            {
                frmSearchSubject frm = new frmSearchSubject(_courseid, _courseType);
                int result = 0;
                int moduleID = 0;
                if (frm.IsDisposed)
                    return;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    result = frm.SelectSubjectId;
                    // A SelectSubjectId of 0 or less means the search closed with OK but no question was
                    // picked, so no module is opened.
                    if (result > 0)
                    {
                        moduleID = frm.SelectChapterId;
                        OpenModuleInExamPanle(moduleID, result);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads progress for the newly selected chapter node, and shows any exception with the
        /// query caption.
        /// </summary>
        private void tlChapter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                LoadMyProcessOfChapter(e.Node);
            }
            catch (Exception ex)
            {
                AppFun.ShowInformationMessage(ex.Message, Keys.message_caption_query);
            }
        }

        /// <summary>
        /// Proceeds only when the program is online and the main form reports no download in
        /// progress; otherwise it shows the offline message. After the user confirms, it shows
        /// district selection, and on OK it re-downloads the course's chapters and questions.
        /// </summary>
        private void lnkChangeDistrict_Click(object sender, EventArgs e)
        {
            if (!Program.IsOnline || ((frmMain)Program.frmm).downloadingSubject)
            {
                AppFun.ShowInformationMessage(Keys.msg_offline, Keys.message_caption_query);
                return;
            }
            if (AppFun.ShowQuestionMessage(Keys.msg_already_district,
                Keys.message_caption_query) == DialogResult.Yes)
            {
                try
                {
                    MellaZa.Subject.frmSelectDistrict frm = new Subject.frmSelectDistrict(false);
                    if (frm.IsDisposed)
                        return;
                    if (DialogResult.OK == frm.ShowDialog())
                    {
                        try
                        {
                            // The chapter tree is reloaded only when the download returns 1. Any
                            // other result leaves the current tree in place.
                            if (((frmMain)Program.frmm).DownloadCourseChapterAndSubject(_courseid, _courseType, true, false) == 1)
                            {
                                LoadChapter(_courseid, _courseType);
                            }
                        }
                        catch (Exception ex)
                        {
                            AppFun.ShowInformationMessage(ex.Message, Keys.message_caption_tip);
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Runs the same re-download as a district change but without the district dialog. Unlike
        /// lnkChangeDistrict_Click, being offline or busy downloading makes it return silently with
        /// no message.
        /// </summary>
        private void lnkReDownload_LinkClicked(object sender, EventArgs e)
        {
            if (!Program.IsOnline)
            {
                return;
            }
            if (((frmMain)Program.frmm).downloadingSubject)
            {
                return;
            }
            if (AppFun.ShowQuestionMessage(Keys.msg_reload_district_chapter,
                Keys.message_caption_tip) == DialogResult.Yes)
            {
                try
                {
                    if (((frmMain)Program.frmm).DownloadCourseChapterAndSubject(_courseid, _courseType, true, false) == 1)
                    {
                        LoadChapter(_courseid, _courseType);
                    }
                }
                catch (Exception ex)
                {
                    AppFun.ShowInformationMessage(ex.Message, Keys.message_caption_tip);
                }
            }
        }

        /// <summary>
        /// After a new host is chosen, it sends msg_change_host through UDPServerHelper and then
        /// asks the main form to reinitialize its download host. That reinitialization has its own
        /// empty catch, so its failure is ignored.
        /// </summary>
        private void lnkChangeHost_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                Common.frmSelectHost frm = new MellaZa.Common.frmSelectHost();
                if (DialogResult.OK == frm.ShowDialog())
                {
                    UDPServerHelper.Send(Keys.msg_change_host);
                    try
                    {
                        ((frmMain)Program.frmm).InitDownloadHost();
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// The four lnkBack handlers map mouse states to SetButtonImage status values: entering and
        /// releasing give 1 (hover), leaving gives 0 (normal), and pressing gives 2.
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
        /// Builds a resource name from the lowercased control name plus a suffix. For example,
        /// "lnkBack" with status 2 looks up "lnkback-down", status 1 adds "-on", and any other
        /// status uses the bare name.
        /// </summary>
        private void SetButtonImage(object sender, int status)
        {
            try
            {

                KryptonLinkLabel lnk = sender as KryptonLinkLabel;
                string imageName;
                Image img;
                // The current image is kept when the sender is not a KryptonLinkLabel, its name is
                // empty, or the resource is missing or not an Image.
                if (lnk != null)
                {
                    imageName = lnk.Name.ToLower();
                    if (imageName.Length == 0)
                    {
                        return;
                    }
                    if (status == 1)
                    {
                        imageName = imageName + "-on";
                    }
                    else if (status == 2)
                    {
                        imageName = imageName + "-down";
                    }
                    img = Properties.Resources.ResourceManager.GetObject(imageName) as Image;
                    if (img == null)
                    {
                        return;
                    }
                    lnk.Values.Image = img;
                }
            }
            catch { }
        }

        /// <summary>
        /// Gives the hovered row a light blue background with white text. Header cells and the
        /// current row are skipped, so the current row's look is not overwritten on hover.
        /// </summary>
        private void gridLog_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the column header row, which has no entry in Rows.
                if (e.RowIndex < 0)
                    return;
                if (gridLog.CurrentRow != null && gridLog.CurrentRow.Index == e.RowIndex)
                {
                    return;
                }
                else
                {
                    gridLog.Rows[e.RowIndex].DefaultCellStyle.BackColor =
                        Color.FromArgb(158, 203, 255);
                    gridLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets white background and gray text when the pointer leaves. Unlike the enter handler,
        /// it does not skip the current row, so that row's DefaultCellStyle is reset as well.
        /// </summary>
        private void gridLog_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                gridLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                gridLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor =
                    Color.FromArgb(125, 127, 130);
            }
            catch { }
        }

        private void panLeft_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true, then
        /// lets the base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
