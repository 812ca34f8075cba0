/*
 * Filters the subjects of a course by the chapter picked in the tree, by course type, by select
 * type and by the error radio buttons. The filter is sent either to the grid or, with an ORDER BY,
 * to subjectShowPanel1. The rest of the class holds the handlers for tree selection, zoom, the
 * calculator, completing a test, toggling answers and clearing answers. htmSubjectContext.Tag
 * remembers which chapter number the context pane is showing.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using TALVITOR.Utility;
using TALVITOR.BLLClient;
using TALVITOR.Entity;

namespace MellaZa.Forms
{
	public partial class SelectSubjectPanel : UserControl
	{
		/// <summary>
		/// Builds a WHERE fragment and either binds it to the grid (showpanel 0) or passes it to
		/// subjectShowPanel1 with an ORDER BY. sqlCnt (" and ") joins the clauses in every mode.
		/// </summary>
		public void LoadSubject(TreeNode node)
		{
			// Later clauses are appended with sqlCnt.
			string sql = string.Empty, sqlCnt = " and ";
			if (showpanel == 0)
			{
				sqlCnt = " and ";
			}
			// The course clause is the default filter. A non-root node replaces it with a chapter
			// clause rather than adding to it.
			sql = sqlCnt + "CourseID=" + _courseid.ToString();
			if (node != null && node.Level > 0)
			{
				if (node.Nodes.Count > 0)
				{
					// node.Tag is looked up as the table's primary key. If no row matches, the
					// method returns and the grid and panel stay as they were.
					DataRow rwParent = tblChapter.Rows.Find(node.Tag);
					if (rwParent == null)
						return;
					// Each matching row adds its ChildIDs text. For example, rows with ChildIDs
					// "4" and "7,9" become "ChapterNo in (4,7,9)".
					DataRow[] rwChildren = tblChapter.Select(@"ChapterNo='" + node.Name + "' and CourseID=" + rwParent["CourseID"].ToString());
					if (rwChildren.Length > 1)
					{
						StringBuilder ids = new StringBuilder();
						foreach (DataRow rw in rwChildren)
						{
							if (ids.Length > 0)
								ids.Append(",");
							ids.Append(rw["ChildIDs"].ToString());
						}
						sql = sqlCnt + "ChapterNo in (" + ids.ToString() + ")";
					}
					else if (rwChildren.Length == 1)
					{
						sql = sqlCnt + "ChapterNo=" + rwChildren[0]["ChildIDs"].ToString();
					}
					else
					{
						// With no matching rows, nothing is queried or shown.
						return;
					}
				}
				else
				{
					// A leaf node filters on its own Tag.
					sql = sqlCnt + "ChapterNo=" + node.Tag.ToString();
				}
			}

			// Course type 0 also keeps only subjects listed in tb_SubjectError for this course,
			// added no later than the server time. The pieces are joined in array order.
			if (_coursetype == 0)
			{
				string[] sqlParrams = new string[8];
				sqlParrams[0] = sql;
				sqlParrams[1] = " ";
				sqlParrams[2] = sqlCnt;
				sqlParrams[3] = "ID in (select SubjectID from tb_SubjectError where CourseID=";
				sqlParrams[4] = _courseid.ToString();
				sqlParrams[5] = " and AddTime<=";
				sqlParrams[6] = dalHelper.GetServerTime(true);
				sqlParrams[7] = ")";
				sql = String.Concat(sqlParrams);
			}
			sql += " ";

			// Only select type 0 uses the error buttons, and rbErrStatus0 adds ErrStatus=0. If no
			// count button is checked, nothing is added.
			if (_selectType == 0)
			{
				if (rbErrStatus0.Checked)
				{
					if (rbErrCount0.Checked)
					{
						sql += sqlCnt + "ErrStatus=0 and ErrCount>=0";
					}
					else if (rbErrCount1.Checked)
					{
						sql += sqlCnt + "ErrStatus=0 and ErrCount=1";
					}
					else if (rbErrCount2.Checked)
					{
						sql += sqlCnt + "ErrStatus=0 and ErrCount=2";
					}
					else if (rbErrCount3.Checked)
					{
						sql += sqlCnt + "ErrStatus=0 and ErrCount>=3";
					}
				}
				else
				{
					if (rbErrCount0.Checked)
					{
						sql += sqlCnt + "ErrCount>=0";
					}
					else if (rbErrCount1.Checked)
					{
						sql += sqlCnt + "ErrCount=1";
					}
					else if (rbErrCount2.Checked)
					{
						sql += sqlCnt + "ErrCount=2";
					}
					else if (rbErrCount3.Checked)
					{
						sql += sqlCnt + "ErrCount>=3";
					}
				}
			}
			else if (_selectType == 1)
			{
				sql += sqlCnt + "AddTime<=" + dalHelper.GetServerTime(true);
			}
			else if (_selectType == 2)
			{
				sql += sqlCnt + "AddTime<" + dalHelper.GetServerTime(true);
			}

			// Lets the UI process pending messages before the query runs.
			Application.DoEvents();

			if (showpanel == 0)
			{
				// Grid mode: if the new result has the same row count and the same ChapterNo in
				// every position as the bound table, the method returns early. For example, 4,7,9
				// against 4,7,9 keeps the current binding, selection and context pane.
				DataTable dtSubject = dalHelper.GetDataTable(sql, _selectType);
				if (grid.DataSource != null)
				{
					DataTable dt = grid.DataSource as DataTable;
					if (dt.Rows.Count == dtSubject.Rows.Count)
					{
						bool changed = false;
						for (int i = 0; i < dtSubject.Rows.Count; i++)
						{
							if (Convert.ToInt32(dtSubject.Rows[i]["ChapterNo"]) != Convert.ToInt32(dt.Rows[i]["ChapterNo"]))
							{
								changed = true;
								break;
							}
						}
						if (!changed)
							return;
					}
				}
				// Convert.ToString turns DBNull content into an empty string.
				foreach (DataRow rw in dtSubject.Rows)
				{
					rw["SubjectContent"] = Convert.ToString(rw["SubjectContent"]);
				}
				// Clearing the Tag resets the chapter cache, so LoadSubjectContext reloads for the
				// new rows.
				htmSubjectContext.Text = string.Empty;
				htmSubjectContext.Tag = null;
				grid.DataSource = dtSubject;
				lblTotalCount.Text = dtSubject.Rows.Count.ToString() + "道";
				return;
			}
			else if (showpanel == 2)
			{
				// Panel 2 collects the ChapterNo of every ticked grid row.
				StringBuilder ids = new StringBuilder();
				for (int i = 0; i < grid.Rows.Count; i++)
				{
					if (Convert.ToBoolean(grid["bselected", i].Value))
					{
						if (ids.Length > 0)
							ids.Append(",");
						ids.Append(grid["ChapterNo", i].Value.ToString());
					}
				}
				if (ids.Length > 0)
				{
					// If nothing is ticked, the filter is left unrestricted.
					sql += " and ChapterNo in (" + ids.ToString() + ")";
				}
			}
			else if (showpanel == 3)
			{
				// Panel 3 narrows the filter to the current grid row when one exists.
				if (grid.CurrentCell != null && grid.CurrentCell.RowIndex >= 0)
				{
					sql += " and ChapterNo=" + grid["ChapterNo", grid.CurrentCell.RowIndex].Value.ToString();
				}
			}
			// Any other showpanel value passes the filter through unchanged. The label is
			// refreshed afterwards so it matches the panel's answer state.
			subjectShowPanel1.LoadSubjects(dalHelper.QuerySubjectsWithState7(sql + " order by ChapterNo", _selectType));
			SetShowAnswerButtonStatus();
		}

        private void LoadSubjectContext(int rowIndex)
        {
            // Chapter 0 is skipped. An empty Tag converts to 0, so it never matches a real chapter
            // and the first load always runs.
            int chapterNo = Convert.ToInt32(grid["ChapterNo", rowIndex].Value);
            if (chapterNo == 0)
                return;
            if (chapterNo == Convert.ToInt32(htmSubjectContext.Tag))
                return;
            DataTable dtContext = dalHelper.GetSubjectContent(chapterNo);
            if (dtContext.Rows.Count == 0)
                return;
            DataRow rwContext = dtContext.Rows[0];
            // Content and answer are shown one after the other, with CRLF turned into <br/>.
            htmSubjectContext.Text = Convert.ToString(rwContext["SubjectContent"]).Replace("\r\n", "<br/>")
                + "<br/>"
                + Convert.ToString(rwContext["SubjectAnswer"]).Replace("\r\n", "<br/>");
            htmSubjectContext.Tag = chapterNo;
		}

        private void tlChapter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Errors are reported in a message box instead of leaving the handler.
                LoadSubject(e.Node);
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage(ex.Message, "加载章节题目列表出错。");
            }
		}

		private void lnkZoomout_LinkClicked(object sender, EventArgs e)
		{
			try
			{
				// Any exception from zooming is ignored.
				subjectShowPanel1.ZoomOut();
			}
			catch
			{ }
		}

		private void lnkZoomin_LinkClicked(object sender, EventArgs e)
		{
			try
			{
				subjectShowPanel1.ZoomIn();
			}
			catch
			{ }
		}

		private void lnkCalc_LinkClicked(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("calc.exe");
		}

		private void btnCompleteTest_Click(object sender, EventArgs e)
		{
			try
			{
				// The result table is built from the panel's subjects with false as the flag. The
				// dialog is not shown if the form is already disposed after construction.
				DataTable dtSbinfo = subjectShowPanel1.BuildExamResultTable(subjectShowPanel1.SubjectDataTable, false);
				Subject.frmCompleteSubject frmOperate = new MellaZa.Subject.frmCompleteSubject(dtSbinfo, true);
				if (frmOperate.IsDisposed)
					return;
				// OK switches the panel to show answers. Any other result goes back to panel 0.
				// Exceptions end the handler silently.
				if (frmOperate.ShowDialog() == DialogResult.OK)
				{
                    subjectShowPanel1.ShowAnswer = true;
                }
				else
				{
                    ShowPanel(0);
                }
            }
            catch
            {
                return;
			}
		}

		private void lnkShowAllAnswer_Click(object sender, EventArgs e)
		{
			// Flips the answer display, then updates the link text to match.
			if (subjectShowPanel1.ShowAnswer == true)
				subjectShowPanel1.ShowAnswer = false;
			else
				subjectShowPanel1.ShowAnswer = true;
            SetShowAnswerButtonStatus();
		}

		private void SetShowAnswerButtonStatus()
		{
			// The link text depends only on the panel's current ShowAnswer value.
			if (!subjectShowPanel1.ShowAnswer)
			{
				lnkShowAllAnswer.Text = "显示答案";
			}
			else
			{
				lnkShowAllAnswer.Text = "常规显示";
			}
		}
        private void btnReTest_Click(object sender, EventArgs e)
        {
            // Answers are cleared only when the user picks Yes.
            if (MessageBox.Show("确实要噶地方发的随身卡吗？", "信息提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                subjectShowPanel1.ClearMyAnswer();
            }
        }
    }
}
