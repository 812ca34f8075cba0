/*
 * Handles events of the title HTML control of a SubjectShowItem and writes the item as print HTML.
 * A "my:wlog" link writes a log entry, while a "my:link" link in single-item mode turns off
 * IsRemindSaveLog on the panel above it. Print output always holds the title text, and it holds
 * the description only when answers are shown.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TALVITOR.Entity;

namespace MellaZa.Forms
{
    /// <summary>
    /// 需要显示在面版的试题项
    /// </summary>
    public partial class SubjectShowItem : System.Windows.Forms.UserControl
    {
        #region
        private void htmSubjectTitle_Paint(System.Object sender, PaintEventArgs e)
        {
            try
            {
                if (!_redraw)
                {
                    return;
                }
            }
            catch
            {
            }
        }

        private void htmSubjectTitle_Click(object sender, System.EventArgs e)
        {
            (sender as Control).Invalidate();
        }

        private void htmSubjectTitle_LinkClicked(object sender, HtmlRenderer.Entities.HtmlLinkClickedEventArgs e)
        {
            // Any exception from the link handling is caught and dropped, so a failed click does
            // not propagate.
            try
            {
                if (e.Link == "my:wlog")
                {
                    this.DoWriteLog(1);
                }
                else if (e.Link == "my:link")
                {
                    if (this._showSingleItem)
                    {
                        // The item is expected to sit in a SubjectList inside a SubjectShowPanel;
                        // if either cast gives null, nothing changes.
                        SubjectList list = (this.Parent) as SubjectList;
                        if (list != null)
                        {
                            SubjectShowPanel panel = (list.Parent) as SubjectShowPanel;
                            if (panel != null)
                            {
                                panel.IsRemindSaveLog = false;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 将试题输出为打印用的HTML
        /// </summary>
        /// <param name="sbhtml"></param>
        internal void RenderSubjectToPrintHTML(StringBuilder sbhtml)
        {
            sbhtml.Append(htmSubjectTitle.Text);
            // The title text is appended first so that the description follows it.
            if (_showAnswer)
            {
                BuildDescriptionHTML(sbhtml, BuildPStringOfHtml());
            }
        }
        #endregion

        #region
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal, but the base class is
            // disposed either way.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
