/*
 * Provides the actions and layout for one question item: writing a note, adding or removing it
 * from the collection, reporting an error, and finishing or redoing an answer. It also lays out
 * the item's HTML title, its function panel and its answer description. RefreshControls builds the
 * HTML text, places the answer controls and buttons, and stores funPanelHeight. CalcDefaultHeight
 * then measures the HTML and stacks title, panel and description to set the control's height.
 * LayoutSubjectToForm runs the two in that order. Most actions do nothing while _subjectId is 0,
 * meaning no item is loaded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;
using TALVITOR.BLLClient;
using MellaZa.Forms;
using MellaZa.Subject;
using TALVITOR.Utility;
using HtmlRenderer;
namespace MellaZa.Forms
{
	public partial class SubjectShowItem : UserControl
	{
		/// <summary>
		/// Opens the note dialog for this item with the given note type. Only an OK result copies
		/// the dialog's text into _mynote and re-renders, which makes the note link appear under
		/// the title.
		/// </summary>
		private void DoWriteLog(int type)
		{
			if (this._subjectId == 0)
			{
				return;
			}
			frmWriteNote noteForm = new frmWriteNote(this._subjectId, type);
			// The IsDisposed check skips a form that is already disposed after construction, since
			// ShowDialog on a disposed form throws.
			if (!noteForm.IsDisposed && noteForm.ShowDialog() == DialogResult.OK)
			{
				this._mynote = noteForm.MyNoteText;
				this.RefreshControls();
			}
		}

		private void DoCollectSubject()
		{
			if (this._subjectId != 0)
			{
				// The CourseHelper is created on the first collect or uncollect and reused after
				// that.
				if (this._dalCourse == null)
				{
					this._dalCourse = new CourseHelper();
				}
				// The collect call stores the collect state (Subject.IsCollect) before the flag
				// changes, so the flag follows the stored state.
				this._dalCourse.DoCollectSubject(this._subjectId);
				this.CollectSubject = true;
				AppFun.ShowInformationMessage("添加收藏成功", 1);
			}
		}

		private void DoDeleteCollectSubject()
		{
			if (this._subjectId != 0)
			{
				if (this._dalCourse == null)
				{
					this._dalCourse = new CourseHelper();
				}
				this._dalCourse.DoDeleteCollectSubject(this._subjectId);
				this.CollectSubject = false;
				AppFun.ShowInformationMessage("取消收藏成功", 1);
			}
		}

		private void DoErrorRecovery()
		{
			if (this._subjectId != 0)
			{
				// The dialog's result is ignored, and nothing on the item is refreshed afterwards.
				frmWriteError errorForm = new frmWriteError(this._subjectId);
				if (!errorForm.IsDisposed)
				{
					errorForm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Returns early when already finished, so repeated calls do not raise AnswerFinish again.
		/// With a live finish button, this sets Finish, relabels the button and shows the answer.
		/// Without that button, the answer is shown only in single-item mode, yet AnswerFinish is
		/// still raised.
		/// </summary>
		private void DoFinishAnswerTheSubject()
		{
			if (this._finish)
			{
				return;
			}
			if (this.btnFinishAnswer != null && !this.btnFinishAnswer.IsDisposed)
			{
				this.Finish = true;
				this.btnFinishAnswer.Text = "重新做题";
				this.btnFinishAnswer.Visible = true;
				this.DoShowAnswer();
			}
			else if (this._showSingleItem)
			{
				this.DoShowAnswer();
			}
			if (this.AnswerFinish != null)
			{
				this.AnswerFinish(this, new EventArgs());
			}
		}

		/// <summary>
		/// Mirrors finishing: it clears the stored answer and the inputs, hides a shown answer and
		/// restores the button caption. It raises the same AnswerFinish event, so handlers must
		/// read Finish to tell a redo from a finish.
		/// </summary>
		private void DoRedoAnswer()
		{
			if (!this._finish)
			{
				return;
			}
			this._myanswer = string.Empty;
			this.ClearMyAnswer();
			this.Finish = false;
			if (this._showAnswer)
			{
				this.DoHiddenAnswer();
			}
			if (this.btnFinishAnswer != null && !this.btnFinishAnswer.IsDisposed)
			{
				this.btnFinishAnswer.Text = "完成答题";
			}
			if (this.AnswerFinish != null)
			{
				this.AnswerFinish(this, new EventArgs());
			}
		}

		public void CalcDefaultHeight()
		{
			this.CalcDefaultHeight(true);
		}

		public void CalcDefaultHeight(bool checkHeight)
		{
			// Skips relayout when both HTML boxes already match their content heights and the
			// description's visibility matches _showAnswer. Passing false forces a full relayout.
			if (checkHeight
				&& this.htmSubjectTitle.Height == this.htmSubjectTitle.AutoScrollMinSize.Height
				&& this.htmDescription.Height == this.htmDescription.AutoScrollMinSize.Height
				&& this._showAnswer == this.htmDescription.Visible)
			{
				return;
			}
			this.htmSubjectTitle.Location = new Point(5, 1);
			// Leaves a 5 px margin on each side for the HTML boxes and 1 px for the panel; for
			// example, a width of 600 gives 590 and 598.
			int width = this.Width - 10;
			this.htmDescription.Width = width;
			this.htmSubjectTitle.Width = width;
			this.panFun.Width = this.Width - 2;
			int measuredHeight = 0;
			SizeF titleSize = this.htmSubjectTitle.AutoScrollMinSize;
			// The title is re-measured only when its truncated content height differs. The
			// Graphics used for measuring is created once and kept in gMesaure.
			if ((int)titleSize.Height != this.htmSubjectTitle.Height)
			{
				if (this.gMesaure == null)
				{
					this.gMesaure = this.CreateGraphics();
				}
				// Measure lays out the text at the box width, so the widths must be set before
				// this call.
				SizeF measuredTitleSize = HtmlRender.Measure(this.gMesaure, this.htmSubjectTitle.Text, this.htmSubjectTitle.Width, null, null, null);
				measuredHeight = (int)measuredTitleSize.Height;
				this.htmSubjectTitle.Height = measuredHeight;
				if (measuredHeight > this.htmSubjectTitle.Height)
				{
					this.htmSubjectTitle.Height = measuredHeight;
				}
			}
			if (this._showAnswer)
			{
				SizeF descriptionSize = this.htmDescription.AutoScrollMinSize;
				if ((int)descriptionSize.Height != this.htmDescription.Height)
				{
					if (this.gMesaure == null)
					{
						this.gMesaure = this.CreateGraphics();
					}
					SizeF measuredDescriptionSize = HtmlRender.Measure(this.gMesaure, this.htmDescription.Text, this.htmDescription.Width, null, null, null);
					measuredHeight = (int)measuredDescriptionSize.Height;
					this.htmDescription.Height = measuredHeight;
					if (measuredHeight != this.htmDescription.Height)
					{
						this.htmDescription.Height = measuredHeight;
					}
				}
			}
			// A title row's height is its caption plus 2, and its panel and description are not
			// positioned.
			if (this._subjectType == SubjectType.None)
			{
				this.Height = this.htmSubjectTitle.Height + 2;
				return;
			}
			// Stacks the parts: a title of height 40 at top 1 puts the panel at 42. With
			// funPanelHeight 60, the description starts at 102.
			this.panFun.Location = new Point(1, this.htmSubjectTitle.Top + this.htmSubjectTitle.Height + 1);
			this.panFun.Height = this.funPanelHeight;
			this.htmDescription.Location = new Point(this.htmSubjectTitle.Left, this.panFun.Top + this.panFun.Height);
			this.kryptonBorderEdge5.Visible = true;
			this.panFun.Visible = true;
			this.htmDescription.Visible = this._showAnswer;
			// For example, 40 + 60 + 0 + 2 gives 102 with the answer hidden. With an 80 px
			// description shown, 40 + 60 + 85 + 2 gives 187.
			this.Height = this.htmSubjectTitle.Height + this.panFun.Height + ((!this._showAnswer) ? 0 : (this.htmDescription.Height + 5)) + 2;
		}

		public void LayoutSubjectToForm(bool resize)
		{
			// RefreshControls runs first so that CalcDefaultHeight reads an up-to-date
			// funPanelHeight.
			this.RefreshControls();
			if (resize)
			{
				this.CalcDefaultHeight(!this._showSingleItem);
			}
		}

		/// <summary>
		/// 按题目内容刷新显示：题干（序号、标题、选项、我的笔记）与答案解析的 HTML，功能区中答题控件与
		/// 功能按钮的位置，以及功能区的高度（CalcDefaultHeight 按它排列）
		/// </summary>
		private void RefreshControls()
		{
			// Title rows (type -1) show only their caption; CalcDefaultHeight leaves out the function
			// panel and the description for them.
			if (this._subjectType == SubjectType.None)
			{
				this.htmSubjectTitle.Text = "<b>" + this._title + "</b>";
				this.htmDescription.Text = string.Empty;
				this.panFun.Visible = false;
				return;
			}
			StringBuilder sbTitle = new StringBuilder();
			// The index is shown bold with a dot (for example "3."), followed by the title, with
			// the question on the next line.
			sbTitle.Append("<b>" + this._index.ToString() + ".</b>" + this._title);
			if (this._question.Length > 0)
			{
				sbTitle.Append("<br/>" + this._question);
			}
			// The note link opens the note dialog (htmSubjectTitle_LinkClicked, my:wlog).
			if (this._mynote.Length > 0)
			{
				sbTitle.Append("<br/><a href='my:wlog'>我的笔记</a>：" + this._mynote);
			}
			this.htmSubjectTitle.Text = sbTitle.ToString();
			StringBuilder sbDescription = new StringBuilder();
			sbDescription.Append("答案：" + this._answer);
			if (this._description.Length > 0)
			{
				sbDescription.Append("<br/>解析：" + this._description);
			}
			this.htmDescription.Text = sbDescription.ToString();

			// ShowTime builds the function buttons only when the show time changes, and a new item
			// starts with the practice show time, so they are built here once type and show time
			// are known. Buttons already built are kept.
			this.BuildFunctionButton();
			this.panFun.Width = this.Width - 2;

			// The answer controls, then the finish button, go in one row after the caption.
			int x = this.lblAnswerCaption.Right + 4;
			// Starting from the caption's bottom means an empty answer row still reserves the
			// caption's height.
			int bottom = this.lblAnswerCaption.Bottom;
			System.Collections.Generic.List<Control> answerRow = new System.Collections.Generic.List<Control>();
			if (this.lstAnswer != null)
			{
				answerRow.AddRange(this.lstAnswer);
			}
			if (this.btnFinishAnswer != null && this.panFun.Controls.Contains(this.btnFinishAnswer))
			{
				answerRow.Add(this.btnFinishAnswer);
			}
			foreach (Control control in answerRow)
			{
				if (control is KryptonTextBox && (control as KryptonTextBox).Multiline)
				{
					// A multiline text box is given a fixed height of 63, and the row's bottom
					// grows to its tallest control.
					control.Height = 63;
				}
				control.Location = new Point(x, 4);
				x += control.Width + 4;
				bottom = Math.Max(bottom, control.Bottom);
			}

			// The function buttons go in a row under it, from the right edge leftward.
			int y = bottom + 4;
			int right = this.panFun.Width - 4;
			// The first button in this array lands rightmost. Buttons missing from the panel are
			// skipped without leaving a gap.
			foreach (KryptonButton btn in new KryptonButton[] { this.btnErrorRecovery, this.btnCollect, this.btnWriteLog, this.btnShowAnswer, this.btnRedo })
			{
				if (btn == null || !this.panFun.Controls.Contains(btn))
				{
					continue;
				}
				// With a panel width of 598, right starts at 594; an 80 px button goes to x = 514,
				// and the next one ends at 510.
				right -= btn.Width;
				btn.Location = new Point(right, y);
				right -= 4;
				bottom = Math.Max(bottom, btn.Bottom);
			}
			// The panel height is the lowest control bottom plus 6.
			this.funPanelHeight = bottom + 6;
		}

		/// <summary>
		/// Joins seven pieces: a paragraph whose class comes from the language text, a font tag
		/// when the fore colour is not black, the type name, the numeric type, closing tags and the
		/// answer. Open-ended items get no answer.
		/// </summary>
		private string BuildPStringOfHtml()
		{
			string[] parts = new string[7];
			parts[0] = "<P class=" + AppFun.GetLanguageText("GetClassTitleMark") + ">";
			// ColorTranslator.ToHtml gives a colour name or #RRGGBB.
			parts[1] = ((this.ForeColor != Color.Black) ? string.Concat(new string[]
			{
				"<font color='",
				ColorTranslator.ToHtml(this.ForeColor),
				"'>"
			}) : string.Empty);
			parts[2] = AppFun.GetSubjectTypeName(this._subjectType) + ".";
			parts[3] = ((int)this.SubjectType).ToString();
			parts[4] = "</font></P>";
			parts[5] = ((this._subjectType == SubjectType.OpenEnd) ? string.Empty : this._answer);
			parts[6] = "</P>";
			return string.Concat(parts);
		}

		private void BuildDescriptionHTML(StringBuilder sbhtml, string pstring)
		{
			// Open-ended and multiple-cloze items get no answer paragraph, and an empty
			// description stops after that step.
			if (this._subjectType != SubjectType.OpenEnd && this._subjectType != SubjectType.MultipleCloze)
			{
				sbhtml.Append(string.Concat(pstring, "</P>", this._answer, string.Empty));
			}
			if (this._description.Length <= 0)
			{
				return;
			}
			sbhtml.Append(string.Concat(pstring, string.Empty));
			sbhtml.Append(pstring);
			sbhtml.Append("<P class=" + AppFun.GetLanguageText("GetSubjectDescriptionTitleMark") + ">");
			// The replace is case-sensitive, so only upper-case "</P>" tags are removed from the
			// description.
			sbhtml.Append(this._description.Replace("</P>", string.Empty));
			sbhtml.Append(string.Empty);
		}
	}
}
