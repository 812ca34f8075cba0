/*
 * Links the subjects in dvList to a paged grid of link cells, colours those cells by answer state,
 * moves to the previous or next subject, and prints the subject list. The grid shows one page of
 * subjects. The value in its top-left cell, minus one, is taken as that page's offset into dvList,
 * and all index arithmetic here depends on it. _pageIndex, _tmpPageSize and _curSubjectIndex are
 * shared with FetchSubjectByIndex and the navigation handlers. Printing writes HTML to a temp
 * file, loads it in a browser control created once and reused, prints it, and then deletes the
 * file.
 */
namespace MellaZa.Forms
{
    using TALVITOR.Entity;
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class SubjectShowPanel_old : UserControl
    {
        // Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetGridResultCellStyle(DataRow dr, bool checkCorrect)
        {
            // Gets the subject's absolute position in dvList, or -1 when the subject is not on the
            // visible page, in which case no cell is styled.
            int dataRowIndexOfDataView = this.GetDataRowIndexOfDataView(dr);
            if (dataRowIndexOfDataView != -1)
            {
                string stuAnswer = Convert.ToString(dr["StudentAnswer"]);
                // Converts the absolute index into a cell position. For example, if the top-left
                // cell shows 21, the offset is 20, so index 23 becomes 3; with 5 columns that is
                // row 0, column 3.
                int num2 = Convert.ToInt32(this.grid[0, 0].Value) - 1;
                dataRowIndexOfDataView -= num2;
                int r = dataRowIndexOfDataView / this.grid.ColumnCount;
                int c = dataRowIndexOfDataView % this.grid.ColumnCount;
                // When checkCorrect is false, correct is passed as true, so only the answered or
                // unanswered colour is shown.
                this.SetGridCellStyle(r, c, stuAnswer.Length > 0, !checkCorrect || Convert.ToBoolean(dr[Subject.__Field.IsCorrect]));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetGridCellStyle(int r, int c, bool hadAnswer, bool correct)
        {
            // The grid indexer takes column first, then row; cells that are not link cells are
            // left unstyled.
            DataGridViewLinkCell cell = this.grid[c, r] as DataGridViewLinkCell;
            if (cell == null)
            {
                return;
            }
            cell.VisitedLinkColor = cell.LinkColor = hadAnswer ? Color.Black : Color.Gray;
            // Text stays black when unanswered, turns blue when answered correctly and red when
            // answered wrongly.
            Color color = Color.Black;
            if (hadAnswer)
            {
                color = Color.FromArgb(61, 174, 242);
                //判断是否做错
                if (!correct)
                {
                    color = Color.FromArgb(243, 35, 35);
                }
            }
            // The selection colour is set to the same value so a selected cell keeps its status
            // colour.
            cell.Style.SelectionForeColor = cell.Style.ForeColor = color;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetDataRowIndexOfDataView(DataRow dr)
        {
            int num = Convert.ToInt32(this.grid[0, 0].Value) - 1;
            // Scans only as many entries as the page has cells, and the dvList.Count check stops
            // the scan on a short last page.
            int count = this.grid.RowCount * this.grid.ColumnCount;
            int subjectIndex = Convert.ToInt32(dr["SubjectIndex"]);
            for (int i = 0; i < count; i++)
            {
                int index = i + num;
                if (index < this.dvList.Count && Convert.ToInt32(this.dvList[index]["SubjectIndex"]) == subjectIndex)
                {
                    return index;
                }
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FetchSubjectByIndex(int index, bool reloadSubject)
        {
            // Example: with a page size of 20, index 45 falls on page 2 at offset 5; with 4
            // columns that is row 1, column 1. A page size of 0 keeps everything on page 0 and
            // avoids dividing by zero.
            int pageIndex = _tmpPageSize == 0 ? 0 : index / _tmpPageSize;
            if (pageIndex != this._pageIndex)
            {
                // The page must change before CurrentCell is set, because the row and column are
                // relative to the page being shown.
                MoveToPage(pageIndex, reloadSubject);
            }
            int num2 = pageIndex * _tmpPageSize;
            int num3 = index - num2;
            int rowIndex = num3 / this.grid.ColumnCount;
            int columnIndex = num3 % this.grid.ColumnCount;
            this.grid.CurrentCell = this.grid.Rows[rowIndex].Cells[columnIndex];
            if (reloadSubject)
            {
                LoadCurPageSubjuctList(index, index);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMovePreSubject_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grid.CurrentCell != null)
                {
                    // Index 0 is the first subject, so there is nothing before it.
                    if (this._curSubjectIndex != 0)
                    {
                        FetchSubjectByIndex(this._curSubjectIndex - 1, true);
                    }
                }
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMoveNextSubject_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grid.CurrentCell != null)
                {
                    // Stops at the last entry of dvList.
                    if (this._curSubjectIndex < this.dvList.Count - 1)
                    {
                        FetchSubjectByIndex(this._curSubjectIndex + 1, true);
                    }
                }
            }
            catch { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SubjectShowPanel_old_Load(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PrintSubjects(string titleName)
        {
            // Printing is refused in single-subject mode, and a message is shown instead.
            if (this._isSingleModle)
            {
                KryptonMessageBox.Show("单题模式下不能打印试题。", "提示");
                return;
            }
            StringBuilder str = new StringBuilder();
            if (titleName.Length > 0)
            {
                str.AppendFormat("<h3 ID=\"TitleLable\" > <Font size='5'><center>{0}</center></Font></h3><hr size='8' noshade=''>", titleName);
            }
            // Puts a line break between items but none before the first.
            bool flag = true;
            foreach (SubjectShowItem item in this.subjectList.list)
            {
                if (flag)
                {
                    flag = false;
                }
                else
                {
                    str.Append("<br/>");
                }
                item.AppendPrintHtml(str);
            }
            string tempFilePath = ClientUtility.GetTempFilePath("print.htm");
            ClientUtility.WriteFile(tempFilePath, str.ToString(), false, Encoding.UTF8);
            // The browser is created on the first print and is only shown again on later prints.
            if (this.wb != null)
            {
                this.wb.Visible = true;
            }
            else
            {
                this.wb = new MyBrowser();
                this.wb.AllowWebBrowserDrop = false;
                this.wb.IsWebBrowserContextMenuEnabled = false;
                this.wb.Location = new Point(0, 0);
                this.wb.Name = "wbPrint";
                this.wb.ScrollBarsEnabled = false;
                this.wb.Size = new Size(0, 0);
                this.wb.TabStop = false;
                this.Controls.Add(this.wb);
                // The browser is added at zero size and then resized to cover this control, so it
                // sits on top while loading.
                this.wb.Size = this.Size;
                this.wb.BringToFront();
            }
            this.wb.Navigate(tempFilePath);
            // Pumps the message loop until the page has finished loading, so the document is
            // complete before printing.
            while (this.wb.ReadyState != WebBrowserReadyState.Complete)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            this.wb.PrintDocument(string.Empty);
            // Hides the browser and removes the temp file after the print call.
            this.wb.Visible = false;
            if (File.Exists(tempFilePath))
            {
                File.Delete(tempFilePath);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
