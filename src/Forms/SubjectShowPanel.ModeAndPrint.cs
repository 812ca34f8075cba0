/*
 * Switches the panel between a one-subject-per-page mode and a ten-per-page list mode, and prints
 * the listed subjects through a browser control. Setting IsSingleModule stores the flag and calls
 * ChangeShowModle, which sets the page size, button captions and page label, then calls InitPages.
 * PrintSubjects renders each item's HTML into one string and writes it to a file. It loads that
 * file into a hidden browser, kept in wb and reused across calls, waits for loading, shows the
 * print dialog, then removes the file.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using TALVITOR.Entity;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel : UserControl
    {
        /// <summary>
        /// Scans from index zero and returns the first selected item it reaches.
        /// </summary>
        public SubjectShowItem GetCurSubjectInPanelView()
        {
            for (int i = 0; i < subjectList.Items.Count - 1; i++)
            {
                if (subjectList.Items[i].Selected)
                {
                    return subjectList.Items[i];
                }
            }
            // Null means no item is selected.
            return null;
        }

        [DefaultValue(false)]
        public bool IsSingleModule
        {
            get { return _isSingleModle; }
            // Any exception from ChangeShowModle is swallowed, so the flag keeps its new value
            // even if the captions or pages were not updated.
            set
            {
                _isSingleModle = value;
                try
                {
                    ChangeShowModle();
                }
                catch { }
            }
        }

        private void ChangeShowModle()
        {
            // Each branch resets _pageSize before InitPages, so the page rebuild uses the new
            // size: 1 in single mode, 10 in list mode.
            if (_isSingleModle)
            {
                SetSingleModeForms();
                _pageSize = 1;
                this.btnMoveFirst.Values.Text = "<<";
                this.btnMoveLast.Values.Text = ">>";
                this.btnMoveNext.Values.Text = "Next>";
                this.btnMovePre.Values.Text = "<Prev";
                // Swaps the page separator so "3/20" reads "3题20"; the else branch reverses it, so
                // the label round-trips only while it holds one of the two marks.
                this.lblPageCount.Text = this.lblPageCount.Text.Replace("/", "题");
                InitPages();
            }
            else
            {
                _pageSize =10;
                this.btnMoveFirst.Values.Text = "第一题";
                this.btnMoveLast.Values.Text = "最后一题";
                this.btnMoveNext.Values.Text = "下一题";
                this.btnMovePre.Values.Text = "上一题";
                this.lblPageCount.Text =this.lblPageCount.Text.Replace("题","/");
                InitPages();
            }
        }

        private void SetSingleModeForms()
        {
            // A null table is left unchanged. The Contains check stops repeated switches to single
            // mode from adding IsCollect a second time.
            if (tblList == null)
            {
                return;
            }
            if (!tblList.Columns.Contains(EnumSubject.IsCollect.ToString()))
            {
                tblList.Columns.Add(EnumSubject.IsCollect.ToString(), typeof(bool));
            }
        }

        private void SubjectShowPanel_Load(object sender, EventArgs e)
        {
        }

        public void PrintSubjects(string titleName)
        {
            if (_isSingleModle)
            {
                AppFun.ShowInformationMessage("单题模式下不能打印，请切换到列表模式。", "提示");
                return;
            }
            StringBuilder sbHtml = new StringBuilder();
            // An empty title produces no heading. The title must not be null, because Length is
            // read directly.
            if (titleName.Length > 0)
            {
                sbHtml.Append("  <h1 style='text-align:center;font-family:三极魏碑;font-size:20px;'>" + titleName + "</h1>");
            }
            // The flag places a break between items only, never before the first one.
            bool isFirst = true;
            foreach (SubjectShowItem subjectItem in subjectList.Items)
            {
                if (isFirst)
                {
                    isFirst = false;
                }
                else
                {
                    sbHtml.Append("<br/>");
                }
                subjectItem.RenderSubjectToPrintHTML(sbHtml);
            }
            // The folder is created if it is missing. With Encoding.Default the file is written in
            // the system's ANSI code page.
            string printPath = FileHelper.GetFullFileName("print/print.html");
            Directory.CreateDirectory(Path.GetDirectoryName(printPath));
            File.WriteAllText(printPath,sbHtml.ToString(), Encoding.Default);
            int pollCount=0;
            // The browser is made once, with zero size and hidden, and is added to Controls so it
            // is kept with the panel.
            if (wb == null)
            {
                wb = new MyBrowser();
                wb.ScriptErrorsSuppressed = false;
                wb.Location = new System.Drawing.Point(0, 0);
                wb.Size = new System.Drawing.Size(0, 0);
                this.Controls.Add(wb);
                wb.Hide();
            }
            wb.LoadFile(printPath);
            // DoEvents pumps messages so the browser can finish loading on this UI thread. If the
            // cap is reached, the print dialog opens anyway.
            while (wb.ReadyState != WebBrowserReadyState.Complete)
            {
                Application.DoEvents();
                // Gives up after about ten seconds.
                System.Threading.Thread.Sleep(10);
                pollCount++;
                if(pollCount > 1000)
                {
                    break;
                }
            }
            wb.ShowPrintDialog();
            wb.LoadHtml(string.Empty);
            if (File.Exists(printPath))
            {
                File.Delete(printPath);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The browser sits in Controls, so base.Dispose disposes it along with the other child
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
