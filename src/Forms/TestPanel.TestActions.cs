/*
 * Handles the test panel's user actions and keeps the question view, answer grid and stored
 * results in step. Most handlers work through subjectShowPanel1, and several return at once when
 * its subject list is empty. The reset path runs from the confirm dialog to the panel's answers,
 * then to stored results through dalHelper, then back to the first question. Full screen moves
 * this control into its form and back, using ctlParent, location_bak and size_bak as shared state.
 * Many handlers swallow exceptions, so a failure there leaves the view unchanged with no message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TALVITOR.Entity;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using System.Runtime.CompilerServices;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
	public partial class TestPanel : UserControl
	{

		/// <summary>
		/// Colours the answer-grid cell for one question row; the cell is found from the row's
		/// my_level value and its number in the grids' order (by type, then SubjectIndex), so a row
		/// not in that table or with no cell is silently skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetResultGridCellStyle(DataRow dr, bool checkCorrect)
		{
			int idx;
			string userAnswer;
			DataGridViewLinkCell cell;
			Color c;


			// With an empty filter, Select returns every row sorted by level and then index, so
			// idx is dr's position among all rows; a row not in the table gives -1, and
			// GetGridCell then yields no link cell.
			idx =
				Array.IndexOf(tblsubjects.Select("", "my_level, SubjectIndex"), dr);
			userAnswer =
				dr["myanswer"].ToString();
			cell =
				GetGridCell(((int)(dr["my_level"])), idx) as
					DataGridViewLinkCell;
			if ((cell == null))
			{
				return;
			}
			// Answered questions get red links and unanswered ones gray, with the visited colour
			// matched so a clicked cell keeps its colour.
			cell.VisitedLinkColor = cell.LinkColor =
				((userAnswer.Length > 0)
					? Color.Red
					: Color.Gray);
			c =
				Color.Red;
			// Unanswered rows keep Color.Red as fore colour; answered rows become DarkRed, or
			// FromArgb(223, 0, 36) when checkCorrect is set and book_main converts to false.
			if (userAnswer.Length > 0)
			{
				c =
					Color.DarkRed;
				if (checkCorrect
					&& !Convert.ToBoolean(dr["book_main"]))
				{
					c =
						Color.FromArgb(223, 0, 36);
				}
			}
			cell.Style.SelectionForeColor = cell.Style.ForeColor = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				KryptonDataGridView dgv = sender as KryptonDataGridView;

				if ((dgv == null))
				{
					return;
				}


				// Only cells with text are treated as links; the shown number counts from 1, so a
				// cell showing 5 opens the question at index 4. A null value or a failed int cast
				// ends in the empty catch, and the click does nothing.
				if (dgv[e.ColumnIndex, e.RowIndex].Value.ToString().Length > 0)
				{
					subjectShowPanel1.FindSubjectAndShow(((int)(dgv[e.ColumnIndex, e.RowIndex].Value)) - 1);
				}
			}
			catch
			{
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RepairErrorSubjectListInThread(object sender, EventArgs e)
		{
			// Reloads the current chapter's questions from _chapterId; the sender/EventArgs
			// signature lets it be attached directly as an event handler.
			LoadSubject(_chapterId);
		}

		#region 计算正确率

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RefreshTotalProcess(object state)
		{
			// The finally block makes sure loading_count returns to false even if the work between
			// them throws.
			loading_count = true;
			try
			{
			}
			finally
			{
				loading_count = false;
			}
		}



		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkZoomout_LinkClicked(object sender, EventArgs e)
		{
			try
			{
				subjectShowPanel1.ZoomOut();
			}
			catch
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkZoomin_LinkClicked(object sender, EventArgs e)
		{
			try
			{
				subjectShowPanel1.ZoomIn();
			}
			catch
			{
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkCalc_LinkClicked(object sender, EventArgs e)
		{
			// Starts the system calculator through the shell; any failure to start it is not
			// caught here.
			System.Diagnostics.Process.Start("calc.exe");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnFilterSubject_Click(object sender, EventArgs e)
		{
			List<SubjectType> alUsedSubjectTypeTypes;

			if ((subjectShowPanel1.subjectList.Items.Count == 0))
			{
				return;
			}
			// The filter dialog is offered the question types in use and the full question table,
			// then preloaded with the current filter so reopening it shows the previous choice.
			alUsedSubjectTypeTypes =
				subjectShowPanel1.SubjectTypeList;
			MellaZa.Subject.frmFilterSubject frm = new MellaZa.Subject.frmFilterSubject(alUsedSubjectTypeTypes, subjectShowPanel1.SubjectDataTable);
			// Returns without showing anything when the form is already disposed after
			// construction.
			if (frm.IsDisposed)
			{
				return;
			}

			frm.SelectedSubjectTypeList =
				subjectShowPanel1.FilterSubjectTypeList;
			frm.SubjectFilterRange =
				subjectShowPanel1.FilterSubjectRange;
			// The filter is applied only on OK; cancelling keeps the existing filter.
			if ((frm.ShowDialog() == DialogResult.OK))
			{
				try
				{
					subjectShowPanel1.FilterSujectByUser(frm.SubjectFilterRange, frm.SelectedSubjectTypeList);
				}
				catch
				{
				}
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnCompleteTest_Click(object sender, EventArgs e)
		{
			MellaZa.Subject.frmCompleteSubject frmComplete;
			if ((subjectShowPanel1.subjectList.Items.Count == 0))
			{
				return;
			}
			try
			{
				// The result table is built from the panel's full question table and shown in a
				// modal completion dialog.
				DataTable dt =
					subjectShowPanel1.BuildExamResultTable(subjectShowPanel1.SubjectDataTable, false);
				frmComplete =
					new MellaZa.Subject.frmCompleteSubject(dt, false);
				if (!frmComplete.IsDisposed)
				{
					frmComplete.ShowDialog();
				}
			}
			catch
			{
			}

		}

		#region 显示所有答案

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkShowAllAnswer_Click(object sender, EventArgs e)
		{
			if ((subjectShowPanel1.subjectList.Items.Count == 0))
			{
				return;
			}
			// Toggles answer display; the list is repainted only while visible, and the link text
			// is then updated to offer the opposite action.
			if (subjectShowPanel1.ShowAnswer)
			{
				subjectShowPanel1.ShowAnswer = false;
			}
			else
			{
				subjectShowPanel1.ShowAnswer = true;
			}
			if (subjectShowPanel1.Visible)
			{
				subjectShowPanel1.subjectList.Refresh();
			}
			SetShowAnswerButtonStatus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetShowAnswerButtonStatus()
		{
			// With no questions loaded the link text is left as it is.
			if ((subjectShowPanel1.subjectList.Items.Count == 0))
			{
				return;
			}
			if ((subjectShowPanel1.ShowAnswer == false))
			{
				lnkShowAllAnswer.Values.Text = "显示所有答案";
			}
			else
			{
				lnkShowAllAnswer.Values.Text = "隐藏所有答案";
			}
		}
		#endregion


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnReTest_Click(object sender, EventArgs e)
		{

			if ((subjectShowPanel1.subjectList.Items.Count == 0))
			{
				return;
			}
			try
			{
				// With no chapter selected, confirming clears the panel's answers and the stored
				// history for the whole course, then returns to the first question; declining just
				// returns.
				if ((tlChapter.SelectedNode == null))
				{
					if ((AppFun.ShowQuestionMessage("您当前没有选择章节, 确定要重新答题吗?", "提示") == DialogResult.Yes))
					{
						subjectShowPanel1.ClearMyAnswer();
						dalHelper.ClearTableHistoryResult(_courseid);
						subjectShowPanel1.FindSubjectAndShow(0);
					}
					return;
				}
				if ((AppFun.ShowQuestionMessage((("确认要重做 【" + tlChapter.SelectedNode.Text) + "】 这个章节吗?"), "提示") != DialogResult.Yes))
				{
					return;
				}
				// With a chapter selected, answers are cleared in the panel first, then in storage
				// for every leaf chapter under the selected node.
				subjectShowPanel1.ClearMyAnswer();
				this.ClearSubjectMyAnswer(tlChapter.SelectedNode);
				subjectShowPanel1.FindSubjectAndShow(0);
			}
			catch (Exception exp)
			{
				AppFun.ShowInformationMessage(exp.Message, "提示");
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearSubjectMyAnswer(TreeNode node)
		{
			// Only leaf nodes are updated, with their Tag cast to int as the chapter id; a parent
			// with leaves A and B causes two updates and none for itself.
			if ((node.Nodes.Count == 0))
			{
				this.dalHelper.UpdateSubjectUserResult(this._courseid, ((int)(node.Tag)));
				return;
			}
			foreach (TreeNode tn in node.Nodes)
			{
				ClearSubjectMyAnswer(tn);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkScreen_LinkClicked(object sender, EventArgs e)
		{
			Form parentForm;

			// A null ctlParent means the panel is in normal mode, so this branch enters full
			// screen and the one after it restores.
			if ((ctlParent == null))
			{
				if ((this.FindForm() as BaseMainForm).WindowState != FormWindowState.Maximized)
				{
					(this.FindForm() as BaseMainForm).WindowState = FormWindowState.Maximized;

				}
				//保存坐标
				location_bak =
					Location;
				size_bak =
					Size;
				//设置当前为上级窗体
				ctlParent =
					this.Parent;

				parentForm =
					this.FindForm();
				// The show panel grows leftward by panLeft's width to fill the space panLeft gives
				// up; the restore branch undoes this in reverse, so the two adjustments must stay
				// paired.
				SubjectShowPanel tempVar = subjectShowPanel1;
				tempVar.Width = tempVar.Width + panLeft.Width;
				SubjectShowPanel tempVar3 = subjectShowPanel1;
				tempVar3.Left = tempVar3.Left - panLeft.Width;
				panLeft.Visible = false;
				// Adding this control to the form's collection takes it out of its old parent; it
				// then fills the form's client area on top.
				parentForm.Controls.Add(this);
				this.Location = new Point(0, 0);
				this.Size = parentForm.ClientSize;
				this.BringToFront();

				lnkScreen.Values.Text = "恢复窗口";
				lnkScreen.AccessibleDescription = "恢复窗口";
				lnkScreen.Values.Image = Properties.Resources.restore;

				subjectShowPanel1.subjectList.Redraw = true;
				return;
			}
			// Restore reverses full screen: panLeft shows again, the panel shrinks back, and this
			// control goes back into its saved parent at its saved position and size. Clearing
			// ctlParent makes the next click enter full screen again.
			panLeft.Visible = true;
			SubjectShowPanel tempVar4 = subjectShowPanel1;
			tempVar4.Left = tempVar4.Left + panLeft.Width;
			SubjectShowPanel tempVar2 = subjectShowPanel1;
			tempVar2.Width = tempVar2.Width - panLeft.Width;

			ctlParent.Controls.Add(this);
			this.Location = location_bak;
			this.Size = size_bak;
			ctlParent = null;
			this.BringToFront();

			lnkScreen.Values.Text = "全屏";
			lnkScreen.AccessibleDescription = "全屏";
			lnkScreen.Values.Image = Properties.Resources.fullscreen;

			subjectShowPanel1.subjectList.Redraw = true;



		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TestPanel_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnkReDownload_LinkClicked(object sender, EventArgs e)
		{
			// Does nothing while offline or while the main form is already downloading, and asks
			// for confirmation before downloading again.
			if (!Program.IsOnline)
			{
				return;
			}

			if (((frmMain)Program.frmm).downloadingSubject)
			{
				return;
			}

			if ((AppFun.ShowQuestionMessage("确定要重新下载当前题库数据吗?", "提示") != DialogResult.Yes))
			{
				return;
			}
			try
			{
				// Chapters are reloaded only when the download call returns 1.
				if ((((frmMain)Program.frmm).DownloadCourseChapterAndSubject(_courseid, _courseType, true, false) == 1))
				{
					LoadChapter(_courseid, _courseType, true);
				}
			}
			catch (Exception exp)
			{
				AppFun.ShowInformationMessage(exp.Message, "提示");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ReloadSuject(int subjectId)
		{
			try
			{
				// Passes the reload to the question list; failures are ignored.
				subjectShowPanel1.subjectList.ReloadSuject(subjectId);
			}
			catch
			{
			}

		}

		#region 免费试用
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lblContinue_Click(object sender, EventArgs e)
		{
			try
			{
				// Continuing the trial shows the question panel and hides the warning picture.
				subjectShowPanel1.Visible = true;
				picWarning.Visible = false;
			}
			catch
			{
			}

		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lblRegist_Click(object sender, EventArgs e)
		{
			try
			{
				MellaZa.SerialCode.frmRegister frm =
					new MellaZa.SerialCode.frmRegister(this._courseid, dalHelper.GetCourseGUID(_courseid));
				if (frm.IsDisposed)
				{
					return;
				}
				// After the registration dialog returns OK, the registration state is checked
				// again, and for any result other than 1 the main form selects the course again.
				if ((frm.ShowDialog() == DialogResult.OK) && (WebApiHelper.CheckRegisterState(Program.frmm, _courseid) != 1))
				{//加载章节
					((frmMain)Program.frmm).SelectCourse(_courseid);
				}
			}
			catch (Exception exp)
			{
				AppFun.ShowErrorMessage(exp.Message, "错误");
			}
		}

		#endregion

	}

}
