/*
 * Searches one course's question bank by keyword in a modal dialog. The first search loads the
 * course's questions through CourseHelper, decrypts the title and question text in place, and
 * caches the table in tblSubject. Each search then filters that cached table with a DataView
 * instead of querying again. Confirming a row, by button or double-click, closes with
 * DialogResult.OK, after which the caller reads SelectSubjectId and SelectChapterId from the
 * grid's current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Utility;

namespace MellaZa.Subject
{
    public partial class frmSearchSubject : MellaZa.Forms.BaseDialogForm
    {
        /// <summary>
        /// Reads the hidden isubjectid column of the current row, located by column name. Read it
        /// only after the dialog returns OK, when a current row exists.
        /// </summary>
        public int SelectSubjectId
        {
            get
            { return TypeConvert.ToInt(grid[grid.Columns[this.isubjectid.Name].Index, grid.CurrentRow.Index].Value); }
        }

        /// <summary>
        /// Same as SelectSubjectId, but reads the hidden ichapterid column.
        /// </summary>
        public int SelectChapterId
        {
            get
            { return TypeConvert.ToInt(grid[grid.Columns[this.ichapterid.Name].Index, grid.CurrentRow.Index].Value); }
        }

        private CourseHelper dalHelper;
        private int _courseid;
        private int _coursetype;
        /// <summary>
        /// Filled on the first search and reused for every later keyword, since course id and type
        /// are fixed in the constructor.
        /// </summary>
        private System.Data.DataTable tblSubject;

        public frmSearchSubject(int courseId, int courseType)
        {
            InitializeComponent();
            // The grid shows only the designer's columns; the answer columns of the search table
            // are filtered on but not shown.
            this.grid.AutoGenerateColumns = false;
            // Lets the Enter key in the search box start a search.
            this.txtSearchChar.KeyPress += new KeyPressEventHandler(this.txtSearchChar_KeyPress);
            dalHelper = new CourseHelper();
            _courseid = courseId;
            _coursetype = courseType;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShowAnswer_Click(object sender, EventArgs e)
        {
            // Both failure branches show the same prompt; OK is set only when a real row is
            // current.
            if (grid.CurrentRow != null)
            {
                if (grid.CurrentRow.Index >= 0)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    AppFun.ShowErrorMessage("请选中一道题目！", this.Text);
                }
            }
            else
            {
                AppFun.ShowErrorMessage("请选中一道题目！", this.Text);
            }
        }

        private void txtSearchChar_Enter(object sender, EventArgs e)
        {
            // Clears the box only while it still holds the gray placeholder, so text the user
            // typed survives refocusing.
            if (txtSearchChar.Text == "请输入搜索关键字")
            {
                txtSearchChar.Text = string.Empty;
                txtSearchChar.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void txtSearchChar_Leave(object sender, EventArgs e)
        {
            // An empty box gets the placeholder back when focus leaves.
            if (txtSearchChar.Text.Length == 0)
            {
                try
                {
                    this.SetSearchTextEmpty();
                }
                catch
                { }
            }
        }

        private void SetSearchTextEmpty()
        {
            txtSearchChar.Text = "请输入搜索关键字";
            txtSearchChar.ForeColor = System.Drawing.Color.LightGray;
        }

        private void lblSearchCourse_Click(object sender, EventArgs e)
        {
            this.SearchSubjectByUser();
        }

        private void txtSearchChar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with an empty box moves focus to the grid instead of searching.
            if (e.KeyChar == 13)
            {
                if (txtSearchChar.Text.Length == 0)
                {
                    this.grid.Focus();
                }
                else
                {
                    this.SearchSubjectByUser();
                }
            }
        }

        private void SearchSubjectByUser()
        {
            // The placeholder text counts as no keyword.
            if (txtSearchChar.Text.Length == 0 || txtSearchChar.Text == "请输入搜索关键字")
            {
                return;
            }
            else
            {
                AppFun.CreateWaitDialog("正在搜索……");
                try
                {
                    string orderby = string.Empty;
                    orderby = " order by ichapterid, isubjectid";

                    string strSQL = " and cc.ccoursenumber = " + this._courseid.ToString() + orderby;
                    // Course type 0 appends a further subject condition to the fragment passed to
                    // the loader.
                    if (_coursetype == 0)
                        strSQL = strSQL + " and e.isubjectid in(" + orderby + "," + this._courseid.ToString() + ") " + dalHelper.GetBooleanValueInSql(true) + " order by ichapterid, isubjectid";

                    if (tblSubject == null)
                    {
                        tblSubject = dalHelper.LoadSubjectListForSearch(strSQL);
                        foreach (DataRow r in tblSubject.Rows)
                        {
                            // Decrypted in place so the LIKE filter below matches plain text
                            // rather than stored ciphertext.
                            r["ctitle"] = TypeConvert.DecryptToString(r["ctitle"]);
                            r["cquestion"] = TypeConvert.DecryptToString(r["cquestion"]);
                        }
                    }

                    // Matches the keyword anywhere in any of six columns; doubling single quotes
                    // keeps it inside the filter's string literal, so O'Neil becomes O''Neil.
                    grid.DataSource = new DataView(tblSubject, string.Format(" ctitle like '%{0}%' or cquestion like '%{0}%' or panswer like '%{0}%' or csubjectdescribe like '%{0}%' or csanswer like '%{0}%' or gcchaptername like  '%{0}%'", this.txtSearchChar.Text.Replace("'", "''")), "", System.Data.DataViewRowState.CurrentRows);
                }
                catch
                {
                }
                finally
                {
                    // Runs in finally so the wait dialog closes even when loading or filtering
                    // throws.
                    AppFun.StopWaitDialog();
                }
            }
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (grid.CurrentRow != null)
                {
                    if (grid.CurrentRow.Index < 0)
                    {
                        return;
                    }
                    // Routes through the confirm button so a double-click gets the same row check
                    // and DialogResult.
                    this.btnShowAnswer.PerformClick();
                }
            }
            catch
            { }
        }
    }
}
