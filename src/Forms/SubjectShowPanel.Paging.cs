/*
 * Pages through a list of subjects held in the DataView dvList and the DataTable tblList, and
 * handles the answers given to them. The page buttons, the page box and the public Move methods
 * all go through MoveToPage or FetchSubjectByIndex, which work out a row range and pass it to
 * LoadCurPageSubjuctList. That method rebuilds the items in subjectList and rewires their answer
 * events. The answer handlers write each answer back to its tblList row and, when _showtime is
 * 随时显示, grade it and record it through dalHelper. _pageIndex and _curSubjectIndex are the shared
 * position state that navigation reads and updates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TALVITOR.Entity;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Utility;
using TALVITOR.BLLClient;
using System.Security;
using System.Management;
using System.Runtime.CompilerServices;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel : UserControl
    {
        /// <summary>
        /// Rebuilds subjectList for rows startindex to endindex of dvList (both inclusive), which
        /// must both lie inside dvList, and sets _curSubjectIndex to startindex.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadCurPageSubjuctList(int startindex, int endindex)
        {
            // Hides and freezes the list while it is rebuilt; the outer finally restores it even
            // on an early return or an exception.
            this.subjectList.BeginUpdate();
            this.subjectList.Visible = false;
            this.Refresh();
            try
            {
                // Detaches this panel's handlers from the items already shown, so they don't stay
                // subscribed to items of a previous page. The extra pair is only removed under
                // 随时显示, matching how it is attached below.
                foreach (SubjectShowItem item in this.subjectList.Controls)
                {
                    if (item.SubjectType == SubjectType.None)
                        continue;
                    item.AnswerChange -= new EventHandler(this.subject_AnswerChange);
                    item.AnswerFinish -= new EventHandler(this.subject_AnswerFinish);
                    if (_showtime != SubjectShowTime.随时显示) continue;
                    item.AfterCancelRememberSubject -= new EventHandler(this.subject_AfterCancelRememberSubject);
                    item.AnswerShown -= new EventHandler(this.subject_AnswerShown);
                }

                subjectList.ShowCollection = dvList.Count > 0;
                subjectList.ShowTime = _showtime;
                subjectList.ShowAnswer = _showAnswer;
                // With no rows, nothing is loaded, so FillSubjectList and the single-mode
                // adjustment at the end are skipped.
                if (dvList.Count == 0) return;
                // The returned flag is true only when this call opened the connection; the finally
                // below closes it only then, so a connection that was already open stays open.
                bool isCloseConnection = dalHelper.DbHelper.OpenConnection();
                try
                {
                    SubjectType subjectType = (SubjectType)Convert.ToInt32(dvList[startindex]["subject_type"]);

                    // Each new item gets the row's ID, its position in dvList and the saved
                    // answer, plus the same handlers that the loop above removes.
                    for (int i = startindex; i <= endindex; i++)
                    {
                        var shi = this.subjectList.AddSubjectItem(
                            Convert.ToInt32(dvList[i]["ID"]),
                            i, dvList[i]["myanswer"].ToString(), this._isSingleModle);
                        shi.AnswerChange += new System.EventHandler(this.subject_AnswerChange);
                        shi.AnswerFinish += new EventHandler(this.subject_AnswerFinish);
                        if (_showtime == SubjectShowTime.随时显示)
                        {
                            shi.AfterCancelRememberSubject += new System.EventHandler(this.subject_AfterCancelRememberSubject);
                            shi.AnswerShown += new System.EventHandler(this.subject_AnswerShown);
                        }

                        if (i >= endindex) continue;
                        //判断当前题型和下一道题型是不是一致的
                        SubjectType nextSubjectType = (SubjectType)Convert.ToInt32(dvList[i + 1]["subject_type"]);
                        if (nextSubjectType != subjectType)
                        {
                            subjectType = nextSubjectType;
                        }
                    }

                    _curSubjectIndex = startindex;
                }
                finally
                {
                    if (isCloseConnection)
                    {
                        dalHelper.DbHelper.CloseConnection();
                    }
                }
                subjectList.FillSubjectList();
            }
            finally
            {
                Application.DoEvents();
                this.subjectList.Visible = true;
                this.subjectList.EndUpdate();
            }
            if (_isSingleModle)
                this.subjectList.IsSingleModle = true; //把选项调整到适合单击直接跳转的状态
        }

        /// <summary>
        /// Builds a heading like ordinal、type name(count). For a type at index 2 of lstType, the
        /// ordinal is the third character of the ordinal string. From index 10 on, it is the
        /// 1-based number instead, so index 10 gives "11".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string BuildSubjectTypeTitle(SubjectType subjectType)
        {
            int index = this.lstType.IndexOf(subjectType);
            string ordinal = "一二三四五六七八九十";
            string rangeSuffix = String.Empty;
            if (_subjectFilterRange > 0)
            {
                if (_subjectFilterRange == 1)
                    rangeSuffix = "notebook";
                else
                    rangeSuffix = "errorbook";
            }
            // Counts the rows of tblList whose subject_type equals this type, with the range
            // suffix added to the filter when _subjectFilterRange is above zero.
            int typeCount = Convert.ToInt32(this.tblList.Compute("Count(ID)", "subject_type = " + ((int)subjectType).ToString() + rangeSuffix));
            string typeName = subjectType.ToString();
            // Swaps in a longer display name for three types; every other type keeps its enum
            // name.
            switch (subjectType)
            {
                case SubjectType.单选题:
                    if (typeName == "单选题")
                        typeName = "单项选择题";
                    break;

                case SubjectType.多选题:
                    if (typeName == "多选题")
                        typeName = "多项选择题";
                    break;

                case SubjectType.板图改错:
                    if (typeName == "板图改错")
                        typeName = "板图改错题";
                    break;
            }
            if (index >= 0 && index < 10)
                ordinal = ordinal[index].ToString();
            else
                ordinal = (index + 1).ToString();
            object[] parts = new object[6];
            parts[0] = ordinal;
            parts[1] = "、";
            parts[2] = typeName;
            parts[3] = "(";
            parts[4] = typeCount;
            parts[5] = ")";
            return string.Concat(parts);
        }

        /// <summary>
        /// Saves an item's changed answer into its tblList row and passes the event on to this
        /// panel's own AnswerChange listeners, with the item as sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subject_AnswerChange(object sender, EventArgs e)
        {
            try
            {
                SubjectShowItem item = sender as SubjectShowItem;

                if (this.subjectList == null) return;

                // Under 随时显示 in single mode, only 单选题 and 判断题 changes are stored here; other types
                // return without touching the row.
                if (_showtime == SubjectShowTime.随时显示 && this._isSingleModle
                    && item.SubjectType != SubjectType.单选题 && item.SubjectType != SubjectType.判断题)
                    return;

                // Rows.Find looks up tblList by its primary key, so the table must have one.
                DataRow row = this.tblList.Rows.Find(item.SubjectId);

                if (row == null) return;

                row.BeginEdit();
                row["myanswer"] = item.MyAnswer;
                if (_showtime == SubjectShowTime.随时显示)
                {
                    //重新计算题目答案是否正确
                    bool isCorrect = this.CheckAnswerIsCorrect(row);

                    // book_main is only overwritten in single mode here, while the answer and the
                    // examination record are updated in either mode.
                    if (this._isSingleModle)
                        row["book_main"] = isCorrect;

                    this.dalHelper.UpdateExaminationRecord(item.SubjectId, item.MyAnswer, isCorrect);
                }
                row.EndEdit();

                if (AnswerChange != null)
                    AnswerChange(item, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error"); 
            }
        }

        /// <summary>
        /// Stores the finished answer like subject_AnswerChange. Under 随时显示, it also always sets
        /// book_main, and for a non-empty answer it either clears the wrong flag or adds the
        /// subject as an error subject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subject_AnswerFinish(object sender, EventArgs e)
        {
            try
            {
                var item = sender as SubjectShowItem;

                if (this.subjectList == null) return;

                DataRow row = this.tblList.Rows.Find(item.SubjectId);

                if (row == null) return;

                row.BeginEdit();
                row["myanswer"] = item.MyAnswer;
                bool isCorrect = false;
                if (_showtime == SubjectShowTime.随时显示)
                {
                    //重新计算题目答案是否正确
                    isCorrect = this.CheckAnswerIsCorrect(row);
                    row["book_main"] = isCorrect;
                    this.dalHelper.UpdateExaminationRecord(item.SubjectId, item.MyAnswer, isCorrect);
                    if (item.MyAnswer.Length > 0)
                    {
                        if (isCorrect)
                            this.dalHelper.UpdateWrongFlag(item.SubjectId, false);
                        else
                            this.dalHelper.AddErrorSubject(item.SubjectId);
                    }
                }
                row.EndEdit();

                if (!this._isSingleModle) return;
                // An empty answer never moves on to the next subject.
                if (item.MyAnswer.Length <= 0) return;
                // MoveNextSubjectType 0 advances only on a correct answer and 1 always advances.
                // Outside 随时显示, isCorrect stays false, so mode 0 never advances.
                if ((Program.MoveNextSubjectType == 0 && isCorrect) || Program.MoveNextSubjectType == 1)
                {
                    this.MoveNextSubject(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Answer reveals are ignored outside 随时显示 and for items with no answer yet.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subject_AnswerShown(object sender, EventArgs e)
        {
            if (_showtime != SubjectShowTime.随时显示) return;
            try
            {
                var item = sender as SubjectShowItem;

                if (this.subjectList == null)
                {
                    return;
                }

                if (item.MyAnswer.Length == 0)
                {
                    return;
                }

                DataRow row = this.tblList.Rows.Find(item.SubjectId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Shows page pageIndex. Indexes below zero or at or past _pageCount are ignored, and so is
        /// any call while tblList is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MoveToPage(int pageIndex, bool reloadSubject)
        {
            if (pageIndex < 0)
            {
                return;
            }
            if (pageIndex < this._pageCount)
            {
                if (tblList != null)
                {

                    try
                    {
                        int startIndex;
                        int endIndex;
                        // A _tmpPageSize of 0 means every row sits on a single page.
                        if (_tmpPageSize == 0)
                        {
                            startIndex = 0;
                            endIndex = dvList.Count - 1;
                        }
                        else
                        {
                            // For example, with a page size of 10 and 25 rows, page 2 starts at
                            // 20, and its end of 29 is clamped to 24.
                            startIndex = pageIndex * _tmpPageSize;
                            endIndex = pageIndex * _tmpPageSize + _tmpPageSize - 1;
                            if (endIndex >= dvList.Count)
                                endIndex = dvList.Count - 1;
                        }
                        this.LoadCurPageSubjuctList(startIndex, endIndex);
                        // _pageIndex is set only after a successful load, so if the load throws,
                        // the message box is shown and the old page index is kept.
                        this._pageIndex = pageIndex;
                        this.cmbPage.Text = (this._pageIndex + 1).ToString();

                        // With _pageCount of 3 and page 2 shown, Next and Last are disabled; First
                        // and Previous are disabled only on page 0.
                        this.btnMoveFirst.Enabled = pageIndex != 0;
                        this.btnMovePre.Enabled = pageIndex != 0;
                        this.btnMoveNext.Enabled = pageIndex != (this._pageCount - 1);
                        this.btnMoveLast.Enabled = pageIndex != (this._pageCount - 1);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error");
                    }
                }
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMoveFirst_Click(object sender, EventArgs e)
        {
            this.MoveToPage(0, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMovePre_Click(object sender, EventArgs e)
        {
            this.MoveToPage(this._pageIndex - 1, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            this.MoveToPage(this._pageIndex + 1, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMoveLast_Click(object sender, EventArgs e)
        {
            this.MoveToPage(this._pageCount - 1, true);
        }

        /// <summary>
        /// Takes the 1-based page number typed in cmbPage; text that isn't a number or lies outside
        /// 1 to _pageCount is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGO_Click(object sender, EventArgs e)
        {
            int pageNumber;

            if (!int.TryParse(cmbPage.Text, out pageNumber) || pageNumber < 1 || pageNumber > _pageCount)
                return;

            this.MoveToPage(pageNumber - 1, true);
        }

        /// <summary>
        /// Steps to the subject after _curSubjectIndex. Any exception from the move is discarded
        /// without a message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MoveNextSubject(bool checkGridFocused)
        {
            try
            {
                this.FetchSubjectByIndex(this._curSubjectIndex + 1, true);
            }
            catch
            {
            }           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MovePreSubject(bool checkGridFocused)
        {
            try
            {
                this.FetchSubjectByIndex(this._curSubjectIndex - 1, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 可以在程序外控制该窗体进行下一页的翻页动作
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MoveNextPage()
        {
            // On the last page this does nothing, because MoveToPage ignores indexes at or past
            // _pageCount.
            this.MoveToPage(this._pageIndex + 1, true);
        }

        /// <summary>
        /// 可以在程序外控制该窗体进行上一页的翻页动作
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MovePrePage()
        {
            this.MoveToPage(this._pageIndex - 1, true);
        }

        /// <summary>
        /// Finds the page that holds dvList row index, switches to that page if it isn't the
        /// current one, and then, when reloadSubject is true, reloads the list with only that row.
        /// For example, with a page size of 10, index 15 is on page 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FetchSubjectByIndex(int index, bool reloadSubject)
        {
            int pageIndex = this._tmpPageSize == 0 ? 0 : index / this._tmpPageSize;
            if (pageIndex != this._pageIndex)
            {
                this.MoveToPage(pageIndex, reloadSubject);
            }
            if (reloadSubject)
            {
                // This also sets _curSubjectIndex to index, which the next MoveNextSubject or
                // MovePreSubject call steps from.
                this.LoadCurPageSubjuctList(index, index);
            }
        }
    }
}
