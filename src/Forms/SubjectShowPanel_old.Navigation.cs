/*
 * Records answers coming from subject items, pages through subjects, forwards font zoom calls,
 * clears answers and locates subjects by index or id. When an item finishes an answer, the answer
 * is written into the tblList row found by subject id. If scoring happens per answer, the result
 * is also saved and the wrong-subject list updated through dalHelper. Navigation shares
 * _pageIndex, _pageCount, _curSubjectIndex and the page sizes. MoveToPage turns a page number into
 * a row range of dvList, hands it to the single-subject or multi-subject loader, then syncs the
 * page box and buttons. Several handlers catch exceptions and show them as tips or swallow them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using TALVITOR.Utility;
using TALVITOR.BLLClient;
using TALVITOR.Entity;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel_old : UserControl
    {
        #region 子题目事件

        /// <summary>
        /// Writes the item's answer into HadDone. Only when _showtime is FinishSingle does it also
        /// score the answer, store MyIsCorrect, save the record and update the wrong-subject list.
        /// In single mode a non-empty answer may then advance to the next subject.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subject_AnswerFinish(object sender, EventArgs e)
        {
            try
            {
                SubjectShowItem sitem = sender as SubjectShowItem;
                if (this.subjectList == null) { return; }
                // Rows.Find matches on the table's primary key, here AnswerSubjectId. An id with
                // no row returns null and the handler stops without writing anything.
                DataRow dr = (DataRow)tblList.Rows.Find(sitem.AnswerSubjectId);
                if (dr == null) { return; }
                // BeginEdit holds the column changes as one edit, which EndEdit commits after the
                // scoring branch.
                dr.BeginEdit();
                dr[DB.FN("rel", "HadDone")] = sitem.MyAnswer;
                bool isCorrect = false;
                //是否评分
                if (_showtime == SubjectShowTime.FinishSingle)
                {
                    // Outside FinishSingle this is skipped, so isCorrect stays false and
                    // MyIsCorrect is left as it was.
                    isCorrect = CheckAnswerIsCorrect(dr);
                    dr[DB.FN("rel", "MyIsCorrect")] = isCorrect;
                    //保存答题记录
                    dalHelper.SaveProomTestRecord(sitem.AnswerSubjectId, sitem.MyAnswer, isCorrect);
                    // An empty answer is still saved as a record, but it neither adds the subject
                    // to nor removes it from the wrong list.
                    if (sitem.MyAnswer.Length > 0)
                    {
                        if (isCorrect)
                        {
                            dalHelper.RemoveWrongSubject(sitem.AnswerSubjectId, false);
                        }
                        else
                        {
                            dalHelper.AddWrongSubject(sitem.AnswerSubjectId);
                        }
                    }
                }
                dr.EndEdit();

                // Auto-advance needs single mode and a non-empty answer. Under the ShowRightAnswer
                // setting it advances only on a correct answer, which can only happen in
                // FinishSingle because isCorrect is set nowhere else. Under the plain Finish
                // setting it always advances. Passing false skips the grid-focus check.
                if (_isSingleModle && sitem.MyAnswer.Length > 0)
                {
                    if (Program.MoveNextSubjectType == MoveNextSubjectTypeEnum.MoveNextSubjectWhenAnswerSubjectFinishAndShowRightAnswer)
                    {
                        if (isCorrect)
                        {
                            MoveNextSubject(false);
                        }
                    }
                    else if (Program.MoveNextSubjectType == MoveNextSubjectTypeEnum.MoveNextSubjectWhenAnswerSubjectFinish)
                    {
                        MoveNextSubject(false);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.ShowTips(ex.ToSimpleString());
            }
        }

        /// <summary>
        /// Acts only when _showtime is FinishSingle. For an item with a non-empty answer it looks
        /// up the matching tblList row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subject_AnswerShown(object sender, EventArgs e)
        {
            if (_showtime != SubjectShowTime.FinishSingle)
            {
                return;
            }
            try
            {
                SubjectShowItem sitem = sender as SubjectShowItem;
                if (this.subjectList != null)
                {
                    if (sitem.MyAnswer.Length != 0)
                    {
                        DataRow dr = (DataRow)tblList.Rows.Find(sitem.AnswerSubjectId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.ShowTips(ex.ToSimpleString());
            }
        }

        #endregion

        #region 导航条

        /// <summary>
        /// 跳转到指定页
        /// </summary>
        /// <param name="pageIndex">页的起始位置</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void MoveToPage(int pageIndex, bool reloadSubject)
        {
            // Out-of-range indexes are ignored, so previous on the first page or next on the last
            // page does nothing. With _pageCount at 0 every call returns here.
            if (pageIndex < 0 || pageIndex >= _pageCount) { return; }
            if (tblList == null) { return; }

            try
            {
                int fromIndex = 0, toIndex = 0;

                // A _tmpPageSize of 0 puts the whole view on one page, from row 0 to the last row
                // of dvList.
                if (_tmpPageSize == 0)
                {
                    fromIndex = 0;
                    toIndex = dvList.Count - 1;
                }
                else
                {
                    // Bounds are inclusive. For example, page 2 with size 10 gives rows 20 to 29;
                    // with only 25 rows in dvList, toIndex is clamped to 24.
                    fromIndex = pageIndex * _tmpPageSize;
                    toIndex = pageIndex * _tmpPageSize + _tmpPageSize - 1;
                    if (toIndex >= dvList.Count) { toIndex = dvList.Count - 1; }
                }

                // Single mode passes reloadSubject on to the index-list loader; multi mode loads
                // the page's subjects directly and ignores the flag.
                if (_isSingleModle)
                {
                    LoadCurPageSubjectIndexList(fromIndex, toIndex, reloadSubject);
                }
                else
                {
                    LoadCurPageSubjuctList(fromIndex, toIndex);
                }
                // _pageIndex changes only after the loader returns. If loading throws, the old
                // page index, page box and buttons stay as they were.
                _pageIndex = pageIndex;

                // The page box shows a 1-based number, while _pageIndex is zero-based.
                this.cmbPage.Text = (_pageIndex + 1).ToString();

                // First/previous are enabled on any page after the first, and next/last on any
                // page before the last. A single page disables all four.
                btnMoveFirst.Enabled = btnMovePre.Enabled = (pageIndex > 0);
                btnMoveNext.Enabled = btnMoveLast.Enabled = (pageIndex < (_pageCount - 1));
            }
            catch (Exception ex)
            {
                MessageHelper.ShowTips(ex.ToSimpleString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMoveFirst_Click(object sender, EventArgs e)
        {
            MoveToPage(0, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMovePre_Click(object sender, EventArgs e)
        {
            MoveToPage(_pageIndex - 1, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            MoveToPage(_pageIndex + 1, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMoveLast_Click(object sender, EventArgs e)
        {
            MoveToPage(_pageCount - 1, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGO_Click(object sender, EventArgs e)
        {
            int pageIndex;
            // The typed number is 1-based. Text that is not a number, or lies outside 1 to
            // _pageCount, is ignored without a message, and a valid entry is shifted to
            // zero-based.
            if (!int.TryParse(this.cmbPage.Text, out pageIndex)) { return; }
            if (pageIndex < 1) { return; }
            if (pageIndex > _pageCount) { return; }

            MoveToPage(pageIndex - 1, true);
        }

        /// <summary>
        /// 跳转到下一试题
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MoveNextSubject(bool checkGridFocused)
        {
            // When checkGridFocused is true and the grid has focus, nothing happens. It also stops
            // if there is no current cell or the current subject is already the last row of
            // dvList. Any exception is swallowed.
            try
            {
                if (checkGridFocused && grid.Focused)
                {
                    return;
                }
                if (grid.CurrentCell == null) { return; }
                if (_curSubjectIndex >= dvList.Count - 1) { return; }
                FetchSubjectByIndex(_curSubjectIndex + 1, true);
            }
            catch { }
        }

        /// <summary>
        /// 跳转到上一道试题
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MovePreSubject(bool checkGridFocused)
        {
            try
            {
                if (checkGridFocused && grid.Focused)
                {
                    return;
                }
                if (grid.CurrentCell == null) { return; }
                // Stops at the first subject, so index -1 is never fetched.
                if (_curSubjectIndex == 0) { return; }
                FetchSubjectByIndex(_curSubjectIndex - 1, true);
            }
            catch { }
        }

        /// <summary>
        /// 跳转到下一页
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MoveNextPage()
        {
            MoveToPage(_pageIndex + 1, true);
        }

        /// <summary>
        /// 跳转到上一页
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MovePrePage()
        {
            MoveToPage(_pageIndex - 1, true);
        }

        #endregion

        #region 字体

        /// <summary>
        /// 放大字体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ZoomOut()
        {
            this.subjectList.ZoomOut();
        }

        /// <summary>
        /// 缩小字体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ZoomIn()
        {
            this.subjectList.ZoomIn();
        }

        /// <summary>
        /// 刷新字体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshSubjectFont()
        {
            this.subjectList.RefreshSubjectFont();
        }

        #endregion

        #region 清除全部答案

        /// <summary>
        /// 清除全部答案
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearMyAnswer()
        {
            // Every row's HadDone becomes DBNull. MyIsCorrect values are left untouched.
            foreach (DataRow dr in tblList.Rows)
            {
                dr[DB.FN("rel", "HadDone")] = System.DBNull.Value;
            }
            foreach (SubjectShowItem item in this.subjectList.SubjectItems)
            {
                // Items with ComplexQuestionIdx -1 keep their state; the others are reset to an
                // empty answer and both done flags are cleared.
                if ((int)item.ComplexQuestionIdx == -1)
                {
                    continue;//大题当成交卷后显示正确答案的渠道来用了写程序的同志们注意了哈#####
                }
                item.SetDefault(string.Empty);
                item.HasDone = false;
                item.HadDone = false;
            }
        }

        #endregion

        #region 显示最近做过的题

        /// <summary>
        /// 显示最近做过的题的上一题
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowHadDoneLastSubject()
        {
            // Scans rows in tblList order up to the first row whose HadDone text is empty; DBNull
            // converts to an empty string. It shows the row before that one. For example, if rows
            // 0 to 2 are answered and row 3 is empty, index 2 is shown; if row 0 is empty, index 0
            // is shown. If every row is answered, nothing is shown.
            int curShowSubjectIndex = 0;
            if (tblList == null) { return; }
            //找最后一个做了的题目
            foreach (DataRow dr in tblList.Rows)
            {
                if (dr[DB.FN("rel", "HadDone")].ToString().Length == 0)
                {
                    FindSubjectAndShow(curShowSubjectIndex == 0 ? 0 : curShowSubjectIndex - 1);
                    return;
                }
                curShowSubjectIndex++;
            }
        }

        #endregion

        #region 搜索题目

        /// <summary>
        /// A linear scan on the SubjectId column. The match's position in tblList.Rows, not in
        /// dvList, is passed on, and an id with no match does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FindSubjectAndShowBySubjectId(int subjectId)
        {
            int curShowSubjectIndex = 0;
            foreach (DataRow dr in tblList.Rows)
            {
                if (Convert.ToInt32(dr["SubjectId"]) == subjectId)
                {
                    FindSubjectAndShow(curShowSubjectIndex);
                    break;
                }
                curShowSubjectIndex++;
            }
        }

        /// <summary>
        /// 搜索题目
        /// </summary>
        /// <param name="subjectIndex"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FindSubjectAndShow(int subjectIndex)
        {
            // subjectIndex is a position in tblList.Rows. An index at or beyond the row count
            // returns without an error.
            if (tblList.Rows.Count <= subjectIndex) return; //没有题

            try
            {
                if (_isSingleModle)
                {
                    FetchSubjectByIndex(subjectIndex, true);
                    return;
                }

                #region 多题

                // Splits the index only when _pageSize is positive and smaller than the row count.
                // For example, with _pageSize 10, index 23 becomes page 2 and in-page index 3.
                if (_pageSize > 0 && _pageSize < tblList.Rows.Count)
                {
                    int pageIndex = subjectIndex / _pageSize;
                    subjectIndex = (subjectIndex % (_pageSize));
                    if (_pageIndex != pageIndex)
                    {
                        MoveToPage(pageIndex, true);
                    }
                    // MoveToPage leaves _pageIndex unchanged when it rejects or fails the move, so
                    // the search stops instead of focusing an item on the wrong page.
                    if (_pageIndex != pageIndex) { return; }
                }

                //得到跳转的题目
                int curPageSubjectIndex = -1;
                // The counter skips items with ComplexQuestionIdx -1, so the in-page index counts
                // only ordinary subjects.
                for (int i = 0; i <= subjectList.SubjectItems.Count - 1; i++)
                {
                    SubjectShowItem item = subjectList.SubjectItems[i];
                    if ((int)item.ComplexQuestionIdx == -1) { continue; }
                    curPageSubjectIndex++;
                    if (curPageSubjectIndex == subjectIndex)
                    {
                        // Adding the current scroll value to item.Top turns its position relative
                        // to the visible area into an absolute offset, which scrolls the item to
                        // the top before focusing it.
                        subjectList.VerticalScroll.Value = item.Top + subjectList.VerticalScroll.Value;
                        subjectList.FocusSubject(item);
                        return;
                    }
                }
                #endregion
            }
            catch
            {

            }
        }
        #endregion

        #region other

        /// <summary>
        /// 检查题目是否正确
        /// </summary>
        /// <param name="drSubject"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckAnswerIsCorrect(DataRow drSubject)
        {
            // The -1 starting score is handed to the two-argument overload, and only its boolean
            // result is returned; the score it produces is discarded.
            decimal score = -1M;
            return CheckAnswerIsCorrect(drSubject, ref score);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keystrokes in the page box are checked by KeyHelper.ValidateNumeric. btnGO still
            // parses the text with TryParse before using it.
            KeyHelper.ValidateNumeric(sender, ref e, false, false);
        }
        #endregion
    }
}
