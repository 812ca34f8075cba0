/*
 * Lets the user navigate to, grade and summarize the questions held in the tblList data table and
 * shown as items in subjectList. The zoom and font calls hand straight through to subjectList.
 * Navigation turns a row position in tblList into either a single-question fetch or a page number
 * plus a position among the question items on that page. CheckAnswerIsCorrect grades one row and
 * can compute a score for it. BuildExamResultTable grades every row that has a correct answer, one
 * summary row per question type, and can record right and wrong flags through dalHelper inside one
 * transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Entity;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel : UserControl
    {
        public void ZoomOut()
        {
            subjectList.ZoomOut();
        }
        public void ZoomIn()
        {
            subjectList.ZoomIn();
        }
        public void RefreshSubjectFont()
        {
            subjectList.RefreshSubjectFont();
        }
        /// <summary>
        /// Clears answers in two places, the data rows and the displayed items, so that the table
        /// and the view agree afterwards.
        /// </summary>
        public void ClearMyAnswer()
        {
            foreach (System.Data.DataRow row in tblList.Rows)
            {
                row["myanswer"] = System.DBNull.Value;
            }
            foreach (SubjectShowItem item in subjectList.Items)
            {
                // Items of type -1 are not questions and keep their state.
                if (item.SubjectType == SubjectType.None) continue;
                item.MyAnswer = String.Empty;
                item.UserSelectedAnswerIsCorrect = false;
                item.Selected = false;
            }
        }
        /// <summary>
        /// Keystrokes in the page box go through AppFun.ValidateNumeric, which receives the event
        /// by reference so it can change how the key is handled.
        /// </summary>
        private void cmbPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            AppFun.ValidateNumeric(sender, ref e, false, false);
        }

        /// <summary>
        /// Finds the first row with no answer (a DBNull answer converts to an empty string) and
        /// shows the row just before it. For example, with rows 0 and 1 answered and row 2 empty it
        /// shows index 1; if row 0 is empty it shows 0; if every row is answered nothing moves.
        /// </summary>
        public void ShowHadDoneLastSubject()
        {
            int indexSubject;
            if (tblList == null) return;

            indexSubject = 0;
            foreach (System.Data.DataRow row in tblList.Rows)
            {
                if (Convert.ToString(row["myanswer"]).Length == 0)
                {
                    this.FindSubjectAndShow(indexSubject == 0 ? 0 : indexSubject - 1);
                    return;
                }
                indexSubject++;
            }
        }

        /// <summary>
        /// Shows the first row whose subjectid matches; with no match nothing happens.
        /// </summary>
        public void FindSubjectAndShowBySubjectId(int subjectId)
        {
            int indexSubject;
            indexSubject = 0;
            foreach (System.Data.DataRow row in tblList.Rows)
            {
                if (Convert.ToInt32(row["subjectid"]) == subjectId)
                {
                    FindSubjectAndShow(indexSubject);
                    return;
                }
                indexSubject++;
            }
        }

        public void FindSubjectAndShow(int subjectIndex)
        {
            // An index past the last row is ignored without error.
            if (tblList.Rows.Count <= subjectIndex)
            {
                return;
            }
            try
            {
                if (_isSingleModle)
                {
                    FetchSubjectByIndex(subjectIndex, true);
                }
                else
                {
                    int targetPageIndex;
                    int indexInPage;
                    int i;

                    // Paging applies only when a positive page size is smaller than the row count;
                    // otherwise every row sits on one page and the index is used as-is. Example:
                    // page size 10 and index 23 give page 2 and in-page position 3.
                    if (_pageSize > 0 && _pageSize < tblList.Rows.Count)
                    {
                        targetPageIndex = subjectIndex / _pageSize;
                        subjectIndex = subjectIndex % _pageSize;
                        if (_pageIndex != targetPageIndex)
                        {
                            MoveToPage(targetPageIndex, true);
                        }
                        // MoveToPage may not reach the target page, and in that case the method
                        // stops instead of scrolling on the wrong page.
                        if (_pageIndex != targetPageIndex)
                        {
                            return;
                        }
                    }

                    indexInPage = -1;
                    i = 0;
                    while (i < subjectList.Items.Count)
                    {
                        // Items of type -1 are not questions. They are skipped, so the in-page
                        // position counts only question items.
                        if (subjectList.Items[i].SubjectType != SubjectType.None)
                        {
                            indexInPage++;
                            if (indexInPage == subjectIndex)
                            {
                                // Adding the current scroll value turns the item's Top, measured
                                // from the visible area, into an absolute offset, so the item
                                // lands at the top of the view.
                                subjectList.VerticalScroll.Value = subjectList.Items[i].Top + subjectList.VerticalScroll.Value;
                                subjectList.SetCurrentItem(subjectList.Items[i]);
                                return;
                            }
                        }
                        i += 1;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Passing -1 tells the full overload that no score is wanted, and the score it returns is
        /// discarded.
        /// </summary>
        public bool CheckAnswerIsCorrect(System.Data.DataRow drSubject)
        {
            decimal myscore = -1;
            return CheckAnswerIsCorrect(drSubject, ref myscore);
        }
        /// <summary>
        /// On entry a myscore of -1 means no score is wanted; any other value is reset to 0 before
        /// grading. The method returns true only for a fully correct answer.
        /// </summary>
        public bool CheckAnswerIsCorrect(System.Data.DataRow drSubject, ref decimal myscore)
        {
            string[] lstCorrectAnswer;
            string myanswer;
            string correctanswer;
            bool result = false;
            SubjectType subjectType;
            bool allPickedAreCorrect;
            char pickedChar;
            int i;

            correctanswer = Convert.ToString(drSubject["correctanswer"]).Trim();
            myanswer = Convert.ToString(drSubject["myanswer"]).ToUpper();
            if (myscore != -1)
            {
                myscore = 0;
            }
            // An empty answer is always wrong, and the score is left as set above.
            if (myanswer.Length == 0)
            {
                return false;
            }
            subjectType = (SubjectType)Convert.ToInt32(drSubject["SubjectTypeId"]);

            // An exact match is correct for any question type and receives the full points at the
            // end.
            if (String.Equals(myanswer, correctanswer))
            {
                result = true;
            }
            else
            {
                switch (subjectType)
                {
                    case SubjectType.SubjectTypeMultiGuess: //多选题
                        myscore = 0;
                        allPickedAreCorrect = true;
                        // Every picked letter must appear in the correct answer; a single wrong
                        // pick gives a score of 0.
                        for (i = 0; i < myanswer.Length; i++)
                        {
                            pickedChar = myanswer[i];
                            if (correctanswer.IndexOf(pickedChar) == -1)
                            {
                                allPickedAreCorrect = false;
                                break;
                            }
                        }
                        if (allPickedAreCorrect && !result)
                        {
                            // Partial credit is earned per picked letter, while result stays
                            // false, so a partial answer still counts as wrong. Example with a
                            // deduction of 0.5: two picks score 1.0. If that exceeds a question
                            // worth 0.8 whose answer has four letters, the score becomes 0.8 - 0.5
                            // × 2 = -0.2, which is clamped to 0.
                            myscore = Program.MultiGuessDeductPoints * myanswer.Length;
                            if (myscore > Convert.ToDecimal(drSubject["point"]))
                            {
                                myscore = Convert.ToDecimal(drSubject["point"]) - Program.MultiGuessDeductPoints * (correctanswer.Length - myanswer.Length);
                                if (myscore < 0)
                                {
                                    myscore = 0;
                                }
                            }
                        }
                        break;
                    case SubjectType.SubjectEmpty: //填空题
                        // A fill-in question is correct when each comma-separated part of the
                        // correct answer appears somewhere in the answer. For example, "A,B"
                        // matches "BA". Any other non-matching type leaves result false.
                        result = true;

                        //多个问题回答对才算对，中间可能会有逗号分隔
                        lstCorrectAnswer = correctanswer.Split(',');
                        if (lstCorrectAnswer.Length > 0)
                        {
                            foreach (string strItem in lstCorrectAnswer)
                            {
                                if (myanswer.IndexOf(strItem) == -1)
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            result = false;
                        }
                        break;
                }
            }

            // Full points are given only when the score is still 0. When the caller passed -1 and
            // the question is not multiple choice, the score stays -1.
            if (result && myscore == 0)
            {
                //完全答对时得总分
                myscore = Convert.ToDecimal(drSubject["point"]);
            }
            return result;
        }

        /// <summary>
        /// Builds one summary row for each question type id from 0 to 6 that has any rows.
        /// dalHelper is created on first use and kept in the field for later calls.
        /// </summary>
        public System.Data.DataTable BuildExamResultTable(System.Data.DataTable tblSubject, bool updateWrongFlagForDB)
        {
            System.Data.DataRow[] rows;
            System.Data.DataTable tblResult;
            int correctCount;
            int wrongCount;
            int countByOneType;
            int count;
            int percent;
            System.Data.DataRow drRow;
            string sTypeName;

            tblResult = new System.Data.DataTable();
            tblResult.BeginLoadData();
            tblResult.Columns.Add("title", typeof(string));
            tblResult.Columns.Add("totalcount", typeof(int));
            tblResult.Columns.Add("correctcount", typeof(int));
            tblResult.Columns.Add("wrongcount", typeof(int));
            tblResult.Columns.Add("percent", typeof(int));
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
            }
            // All flag updates share one transaction. It is committed only after every type is
            // processed; any exception rolls it back and is rethrown, and EndLoadData is then
            // skipped.
            if (updateWrongFlagForDB)
            {
                dalHelper.BeginTransaction();
            }
            try
            {
                for (int i = 0; i <= 6; i++)
                {
                    rows = tblSubject.Select("SubjectTypeId=" + i.ToString());
                    if (rows.Length == 0) continue;
                    countByOneType = rows.Length;

                    // Only rows with a non-empty correct answer are graded and counted in
                    // totalcount, while the title shows the count of all rows of the type.
                    rows = tblSubject.Select("SubjectTypeId=" + i.ToString() + " and correctanswer<>''");
                    count = rows.Length;

                    //完成情况
                    drRow = tblResult.NewRow();

                    //标题
                    sTypeName = AppFun.GetSubjectTypeName((SubjectType)i);
                    drRow["title"] = sTypeName + "(总" + countByOneType.ToString() + "题)";
                    drRow["totalcount"] = count;

                    //统计该类型的正确数
                    correctCount = 0;
                    wrongCount = 0;
                    percent = 0;
                    if (count > 0)
                    {
                        foreach (System.Data.DataRow subject in rows)
                        {
                            // An unanswered question counts as wrong, so it is also passed to
                            // AddErrorSubject when flags are written.
                            if (CheckAnswerIsCorrect(subject))
                            {
                                if (updateWrongFlagForDB)
                                {
                                    dalHelper.UpdateWrongFlag(Convert.ToInt32(subject["subjectid"]), false);
                                }
                                correctCount += 1;
                            }
                            else
                            {
                                if (updateWrongFlagForDB)
                                {
                                    dalHelper.AddErrorSubject(Convert.ToInt32(subject["subjectid"]));
                                }
                                wrongCount += 1;
                            }
                        }
                        // Integer division rounds down; for example, 2 correct out of 3 gives 66.
                        percent = correctCount * 100 / count;
                    }
                    drRow["correctcount"] = correctCount;
                    drRow["wrongcount"] = wrongCount;
                    drRow["percent"] = percent;
                    tblResult.Rows.Add(drRow);
                }
                if (updateWrongFlagForDB)
                {
                    dalHelper.CommitTransaction();
                }
            }
            catch
            {
                if (updateWrongFlagForDB)
                {
                    dalHelper.RollbackTransaction();
                }
                throw;
            }
            tblResult.EndLoadData();
            return tblResult;
        }
    }
}
