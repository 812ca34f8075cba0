/*
 * Runs the timed part of a simulated exam form. A one-second tick counts the remaining time down
 * and submits once the used seconds reach the paper's total. Each change to a subject row
 * refreshes the answered and unanswered counters and recolours that question's link cell in its
 * index grid. Submission scores every row through the subject panel, sums the per-row cost as the
 * score and saves it for op types 0 and 3. The form then shows answers directly or, for op type 0,
 * opens a completion dialog that either closes the form or switches it to review mode (op type 2).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using TALVITOR.Entity;
using MellaZa.Forms;
using MellaZa.Subject;


namespace MellaZa.Paper {
	public partial class frmSimulationExam : Form {

		/// <summary>
		/// Reacts only to a button becoming checked. It shows the first subject row whose question
		/// type equals the button's Tag. Because curr grows once per row, it always equals the row
		/// index i. If no row matches, nothing is shown, and any exception is swallowed.
		/// </summary>
		private void chktype_CheckedChanged(object sender, EventArgs e) {
			try {
				KryptonCheckButton ck = sender as KryptonCheckButton;
				if(ck == null) {
					return;
				}
				if(!ck.Checked) {
					return;
				}
				int questiontypeid = Convert.ToInt32(ck.Tag);
				RepairScroll();

				int curr = 0;
				for(int i = 0; i < this.tblsubjects.Rows.Count; i++) {
					if(questiontypeid == Convert.ToInt32(this.tblsubjects.Rows[i][SubjectTable.QUESTIONTYPEID])) {
						this.subjectShowPanel1.FindSubjectAndShow(curr);
						break;
					}
					curr += 1;
				}
			}
			catch { }
		}

		/// <summary>
		/// Only DataRowAction.Change recounts. Answered rows are those whose RESULT is not null, so
		/// 50 rows with 12 answered show 38 undone and 12 finished. Passing false keeps correctness
		/// colours out of the grid during the exam.
		/// </summary>
		void tblsubjects_RowChanged(object sender, DataRowChangeEventArgs e) {
			if(e.Action == DataRowAction.Change) {
				try {
					SetResultGridCellStyle(e.Row, false);
					int totalSubjectCount = this.tblsubjects.Rows.Count;
					int usedSubjectCount = this.tblsubjects.Select(SubjectTable.RESULT + " IS NOT NULL").Length;
					this.lblUndoCount.Text = (totalSubjectCount - usedSubjectCount).ToString();
					this.lblFinishCount.Text = usedSubjectCount.ToString();
					this.RefreshSubjectTypeCount(Convert.ToInt32(e.Row[SubjectTable.QUESTIONTYPEID]));
				}
				catch { }
			}
		}

		/// <summary>
		/// Finds the index grid named "idxgrid" plus the type and returns null if it is absent. The
		/// first cell's value minus one is subtracted from the table index, and the result is split
		/// into grid rows of eight cells. For example, a first value of 11 and index 27 give 17,
		/// which is row 2, cell 1.
		/// </summary>
		private DataGridViewCell GetGridCell(int type, int index) {
			KryptonDataGridView dgv = panSubjectList.Controls["idxgrid" + type] as KryptonDataGridView;
			if(dgv == null) return null;

			int rows = Convert.ToInt32(dgv[0, 0].Value) - 1;
			int colunm = (index - rows) / 8;
			int row = (index - rows) % 8;
			return dgv.Rows[colunm].Cells[row];
		}

		/// <summary>
		/// An unanswered row (a null RESULT gives an empty string) gets an AnswerUnused link on an
		/// AnswerUsed background. An answered row gets an AnswerUsed link on an AnswerCorrect
		/// background, or an AnswerWrong background when checkCorrect is set and ANSWERISCORRECT is
		/// false.
		/// </summary>
		private void SetResultGridCellStyle(DataRow dr, bool checkCorrect) {
			int index = tblsubjects.Rows.IndexOf(dr);
			DataGridViewLinkCell cell =
				GetGridCell(Convert.ToInt32(dr[SubjectTable.QUESTIONTYPEID]), index) as DataGridViewLinkCell;
			if(cell == null) return;
			string result = dr[SubjectTable.RESULT].ToString();
			Color linkColor = result.Length > 0 ? AnswerUsed : AnswerUnused;
			cell.LinkColor = linkColor; cell.ActiveLinkColor = linkColor;
			Color cellColor = AnswerUsed;
			if(result.Length > 0) {
				cellColor = AnswerCorrect;
				if(checkCorrect && !Convert.ToBoolean(dr[SubjectTable.ANSWERISCORRECT])) {
					cellColor = AnswerWrong;
				}
			}
			cell.Style.SelectionBackColor = cell.Style.BackColor = cellColor;
		}

		/// <summary>
		/// The displayed balance drops before the limit check. Submission fires on the tick where
		/// _useTotalSecond already equals the total, so the counter never passes the total.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e) {
			this.dtBalance = this.dtBalance.AddSeconds(-1);

			this.lblTimeBalance.Text = this.dtBalance.ToString("HH:mm:ss");
			this.lblTimeBalance.Refresh();

			if(_useTotalSecond >= this._papertotalSecond) {
				timer.Enabled = false;
				SumitExam();
				return;
			}

			this._useTotalSecond++;
		}


		private void ShowTime(object state) {

		}


		/// <summary>
		/// The two result columns are added only when missing, so a repeated submit reuses them.
		/// </summary>
		private void SumitExam() {
			if(this.timer != null) {
				this.timer.Enabled = false;
			}
			if(this.tblsubjects.Columns.Contains(SubjectTable.ANSWERISCORRECT) == false) {
				this.tblsubjects.Columns.Add(SubjectTable.ANSWERISCORRECT, typeof(bool));
			}
			if(this.tblsubjects.Columns.Contains(SubjectTable.OPERATEDCOST) == false) {
				this.tblsubjects.Columns.Add(SubjectTable.OPERATEDCOST, typeof(decimal));
			}

			bool isCorrect;
			foreach(DataRow dr in this.tblsubjects.Rows) {
				decimal operatedCost = 0;
				// Each row's cost starts at 0 and is filled by the panel through ref.
				isCorrect = subjectShowPanel1.CheckAnswerIsCorrect(dr, ref operatedCost);
				dr[SubjectTable.ANSWERISCORRECT] = isCorrect;
				dr[SubjectTable.OPERATEDCOST] = operatedCost;
			}
			// The score is the sum of OPERATEDCOST over all rows.
			decimal score = Convert.ToDecimal(this.tblsubjects.Compute("SUM(  " + SubjectTable.OPERATEDCOST + ")", null));

			if(this._opType == 0 || this._opType == 3) {
				this.dalHelper.SubmitPaper(this._paperId, score, this._useTotalSecond, this.tblsubjects);
			}
			this.lblTimeCaption.Text = "用时:";
			this.lblTime.Text = score.ToString() + "分";

			// Every op type except 0 skips the completion dialog and goes straight to answer
			// display.
			if(this._opType != 0) {
				this.ShowAnswerAfterSumit();
				return;
			}

			frmCompletePaper _frmCompletePaper = new frmCompletePaper(score, this._useTotalSecond);
			DialogResult res = _frmCompletePaper.ShowDialog();
			// Any result other than OK closes this form and reports OK to its caller.
			if(res != DialogResult.OK) {
				this.DialogResult = DialogResult.OK;
				this.Close();
				return;
			}

			// OK switches the form to review mode, then recolours answered cells by correctness
			// and recounts them.
			this._opType = 2;
			this.subjectShowPanel1.subjectList.ClearSelection();
			this.ShowAnswerAfterSumit();
			DataRow[] usedRows = this.tblsubjects.Select(SubjectTable.RESULT + " IS NOT NULL");
			foreach(DataRow dr in usedRows) {
				SetResultGridCellStyle(dr, true);
			}
			this.lblUndoCount.Text = (this.tblsubjects.Rows.Count - usedRows.Length).ToString();
			this.lblFinishCount.Text = usedRows.Length.ToString();
		}

		/// <summary>
		/// The last subject is shown both before and after ShowAnswer is turned on, then the list
		/// is locked and the view returns to the first subject. The finally block restores the
		/// cursor even if a step throws.
		/// </summary>
		private void ShowAnswerAfterSumit() {
			Cursor currentCursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			try {
				this.btnSumit.Enabled = false;
				this.subjectShowPanel1.FindSubjectAndShow(this.subjectShowPanel1.SubjectDataTable.Rows.Count - 1);
				this.subjectShowPanel1.ShowAnswer = true;
				this.subjectShowPanel1.FindSubjectAndShow(this.subjectShowPanel1.SubjectDataTable.Rows.Count - 1);
				this.subjectShowPanel1.subjectList.Enabled = false;
				this.subjectShowPanel1.FindSubjectAndShow(0);
				this.subjectShowPanel1.ResetExerciseInfo();
			}
			finally {
				Cursor.Current = currentCursor;
			}
		}

		private void lnkZoomout_LinkClicked(object sender, EventArgs e) {
			try {
				subjectShowPanel1.ZoomOut();
			}
			catch { }
		}
		private void lnkZoomin_LinkClicked(object sender, EventArgs e) {
			try {
				subjectShowPanel1.ZoomIn();
			}
			catch { }
		}
		private void lnkCalc_LinkClicked(object sender, EventArgs e) {
			CalcHelper.CalcFunc();
		}
		/// <summary>
		/// Does nothing if the filter form disposed itself while being built. The current filter is
		/// preloaded so the dialog opens showing it.
		/// </summary>
		private void btnFilterSubject_Click(object sender, EventArgs e) {
			List<SubjectType> subjectTypeList = subjectShowPanel1.SubjectTypeList;
			frmFilterSubject frm = new frmFilterSubject(subjectTypeList, subjectShowPanel1.SubjectDataTable);
			if(frm.IsDisposed) {
				return;
			}
			frm.SelectedSubjectTypeList = subjectShowPanel1.FilterSubjectTypeList;
			frm.SubjectFilterRange = subjectShowPanel1.FilterSubjectRange;
			if(frm.ShowDialog() == DialogResult.OK) {
				try {
					subjectShowPanel1.FilterSujectByUser(frm.SubjectFilterRange,
					   frm.SelectedSubjectTypeList);

				}
				catch { }
			}
		}

		/// <summary>
		/// Asks for confirmation only when some row is still unanswered. Any exception from
		/// submitting shows a failure message.
		/// </summary>
		private void btnSumit_Click(object sender, EventArgs e) {
			try {
				if(this.tblsubjects.Select(SubjectTable.RESULT + " IS NULL").Length > 0) {
					if(KryptonMessageBox.Show("您的试卷还没有作答完毕，确定提前交卷吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
						return;
				}
				SumitExam();
			}
			catch {
				KryptonMessageBox.Show("提交失败", "提示");
			}
		}

		/// <summary>
		/// Toggles answer display and keeps the button's text and colour in step with it.
		/// </summary>
		private void btnShowAllAnswer_Click(object sender, EventArgs e) {
			if(subjectShowPanel1.ShowAnswer) {
				subjectShowPanel1.ShowAnswer = false;
			}
			else {
				subjectShowPanel1.ShowAnswer = true;
			}
			this.SetShowAnswerButtonStatus();
		}

		private void SetShowAnswerButtonStatus() {
			if(this.subjectShowPanel1.ShowAnswer) {
				this.btnShowAllAnswer.Text = "关闭答案";
				btnShowAllAnswer.StateCommon.Content.ShortText.Color1 =
				btnShowAllAnswer.StateCommon.Content.ShortText.Color2 =
					MyColorHelper.FontColorShowAnswer();
			}
			else {
				this.btnShowAllAnswer.Text = "显示答案";
				btnShowAllAnswer.StateCommon.Content.ShortText.Color1 =
				btnShowAllAnswer.StateCommon.Content.ShortText.Color2 =
					MyColorHelper.FontColorFormMain();
			}
		}
	}
}
