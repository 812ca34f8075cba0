/*
 * Shows subject rows from tblList one page at a time. InitPages filters the table into dvList,
 * works out the page size and page count, fills the page selector and then calls MoveToPage. In
 * single mode LoadCurPageSubjectIndexList writes 1-based subject numbers into the grid cells, and
 * LoadCurPageSubjuctList adds the matching SubjectShowItem controls to subjectList and wires their
 * answer events. When an answer changes, subject_AnswerChange writes it back into the table row,
 * saves it through dalHelper in timed mode, and passes the event to bb.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using TALVITOR.Entity;
using TALVITOR.BLLClient;
using TALVITOR.BLLClient.RuntimeCache;
using TALVITOR.BLLClient.Util;
using ComponentFactory.Krypton.Toolkit;
using System.Management;
using TALVITOR.Utility.Constants;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel_old : UserControl
    {
        private void InitPages()
        {
            // Any rebuild of the view starts again from the first page.
            _pageIndex = 0;
            if (tblList != null)
            {
                StringBuilder strFilter = new StringBuilder();
                // Range 1 keeps flagged rows, and range 2 keeps rows that are not deleted and have
                // ZJDMType_ 1. Other values add no range clause.
                if (_subjectFilterRange > 0)
                {
                    if (_subjectFilterRange == 1)
                    {
                        strFilter.Append("(IsWrongSubject_=1 or IsSignatureSubject_ =1)");
                    }
                    else if (_subjectFilterRange == 2)
                    {
                        strFilter.Append("IsDel_=0 and ZJDMType_=1");
                    }
                }

                // The type clause is joined to the range clause with "and". For example, range 1
                // with two types gives "(...) and SubjectType_ in (x,y)".
                if (_lstSelectedSubjectType != null && _lstSelectedSubjectType.Count > 0)
                {
                    if (strFilter.Length > 0)
                        strFilter.Append(" and ");
                    if (_lstSelectedSubjectType.Count == 1)
                    {
                        //只有一个的情况
                        strFilter.Append("SubjectType_=" + ((int)_lstSelectedSubjectType[0]).ToString());
                    }
                    else
                    {
                        StringBuilder strTypeFilter = new StringBuilder();
                        foreach (SubjectType t in _lstSelectedSubjectType)
                        {
                            if (strTypeFilter.Length > 0)
                                strTypeFilter.Append(",");
                            strTypeFilter.Append(((int)t).ToString());
                        }
                        strFilter.Append("SubjectType_ in (" + strTypeFilter.ToString() + ")");
                    }
                }
                // CurrentRows leaves deleted rows out of the view. An empty filter string keeps
                // every current row.
                dvList = new DataView(tblList, strFilter.ToString(), string.Empty, DataViewRowState.CurrentRows);
            }
            else
            {
                dvList = null;
            }

            if (_isSingleModle)
            {
                // SetSingleModeForms is called here if grid is still null, because the next line
                // reads the grid's size.
                if (grid == null)
                    SetSingleModeForms();
                // In single mode one page is one grid cell per subject. A 3x4 grid gives a page
                // size of 12.
                _tmpPageSize = grid.Rows.Count * grid.Columns.Count;
                CalcSubjectCountInSingleMode();
            }
            else
                _tmpPageSize = _pageSize;

            //comobox用来做翻页器
            if (dvList != null && _tmpPageSize > 0 && dvList.Count > _tmpPageSize)
            {
                panPageNavigate.Visible = true;
                int totalCount = dvList.Count;
                // This is ceiling division. For example, 25 rows with a page size of 10 gives 2 +
                // 1 = 3 pages.
                _pageCount = totalCount / _tmpPageSize + (totalCount % _tmpPageSize == 0 ? 0 : 1);
            }
            else
            {
                panPageNavigate.Visible = false;
                // With no view, a page size of zero, or rows that fit on one page, the pager is
                // hidden and there is still one page.
                _pageCount = 1;
            }
            cmbPage.Items.Clear();
            for (int i = 1; i <= _pageCount; i++)
            {
                cmbPage.Items.Add(i.ToString());
            }
            lblPageCount.Text = MellaZa.Util.Constants.AttributeValueDefine.Page_Prefix + _pageCount.ToString() + MellaZa.Util.Constants.AttributeValueDefine.Page_Suffix;

            subjectList.DalHelper = dalHelper;
            MoveToPage(_pageIndex, true);
        }

        /// <summary>
        /// Fills every grid cell in row-major order, starting at startindex. For example, with a
        /// 3x4 grid, startindex 12 and endindex 20, the cells get 13 to 21 and the last three cells
        /// are blanked.
        /// </summary>
        private void LoadCurPageSubjectIndexList(int startindex, int endindex, bool loadSubject)
        {
            int index = startindex;
            for (int row = 0; row < grid.Rows.Count; row++)
            {
                for (int col = 0; col < grid.Columns.Count; col++)
                {
                    if (index > endindex)
                    {
                        // Cells past endindex are cleared to DBNull and given the empty style.
                        grid.Rows[row].Cells[col].Value = System.DBNull.Value;
                        SetGridCellStyle(row, col, false, true);
                    }
                    else
                    {
                        grid.Rows[row].Cells[col].Value = (index + 1);
                        DataRow data = this.dvList[index].Row;
                        //补题库本身的样式不用在这里处理，只要数据源改变，就能看到结果
                        SetGridCellStyle(row, col, data["IsWrongSubject_"].ToString().Length > 0, Convert.ToBoolean(data["SubjectState_"]));
                    }
                    index++;
                }
            }
            if (loadSubject)
            {
                // Selects the first cell and loads only the subject at startindex into the list.
                grid.CurrentCell = grid.Rows[0].Cells[0];
                SetGridCurrentCellStyle(grid.CurrentCell);
                LoadCurPageSubjuctList(startindex, startindex);
            }
        }

        private void LoadCurPageSubjuctList(int startindex, int endindex)
        {
            // Item switching and layout are paused for the whole rebuild. The finally block
            // resumes both, including after the early return for an empty view.
            subjectList.SwitchItem(false);
            subjectList.SuspendLayout();
            try
            {
                //清空
                foreach (SubjectShowItem item in subjectList)
                {
                    // Handlers are detached before new items are added, so old items stop raising
                    // answer events into this control. Items whose Type is -1 are skipped. The
                    // LimitTime handlers are removed under the same condition that added them.
                    if ((int)(item.Type) != -1)
                    {
                        item.AnswerChanged -= new EventHandler(subject_AnswerChange);
                        item.AnswerFinished -= new EventHandler(subject_AnswerFinish);
                        if (_showtime == SubjectShowTime.LimitTime)
                        {
                            item.AfterCancelRememberSubject -= new EventHandler(subject_AfterCancelRememberSubject);
                            item.AnswerShown -= new EventHandler(subject_AnswerShown);
                        }
                    }
                }
                subjectList.RefreshState = dvList.Count > 0;
                subjectList.ShowTime = _showtime;
                subjectList.IsShowAnswer = _showAnswer;
                if (dvList.Count == 0)
                    return;
                // The Add calls run inside a SessionBlock keyed by dalHelper.SbKey.
                using (SessionBlock sb = new SessionBlock(dalHelper.SbKey))
                {
                    TALVITOR.Entity.SubjectType lastST = (TALVITOR.Entity.SubjectType)(Convert.ToInt32(dvList[startindex]["SubjectType_"]));
                    for (int i = startindex; i <= endindex; i++)
                    {
                        // Each item gets its subject ID, its position in dvList and the text from
                        // IsWrongSubject_.
                        SubjectShowItem item = subjectList.Add(
                                            Convert.ToInt32(dvList[i]["SubjectID_"]),
                                            i,
                                            dvList[i]["IsWrongSubject_"].ToString(),
                                            _isSingleModle);
                        item.AnswerChanged += new EventHandler(subject_AnswerChange);
                        item.AnswerFinished += new EventHandler(subject_AnswerFinish);
                        if (_showtime == SubjectShowTime.LimitTime)
                        {
                            item.AfterCancelRememberSubject += new EventHandler(subject_AfterCancelRememberSubject);
                            item.AnswerShown += new EventHandler(subject_AnswerShown);
                        }
                        if (i < endindex)
                        {
                            TALVITOR.Entity.SubjectType nextst = (TALVITOR.Entity.SubjectType)(Convert.ToInt32(dvList[i + 1]["SubjectType_"]));
                            if (nextst != lastST)
                            {
                                lastST = nextst;
                            }
                        }
                    }
                    // Records the first loaded position as the current subject.
                    _curSubjectIndex = startindex;
                }
                subjectList.SetTypeStartNumber();
            }
            finally
            {
                subjectList.ResumeLayout();
                subjectList.SwitchItem(true);
            }
            this.Refresh();
        }

        private string BuildSubjectTypeTitle(SubjectType subjectType)
        {
            // The position of the type in lstType picks the prefix letter. Position 0 gives "A"
            // and position 2 gives "C". Position 10 or more, or -1, gives the number ix+1 instead.
            int ix = lstType.IndexOf(subjectType);
            string s = "ABCDEFGHIJ";
            string rangeFilter = string.Empty;
            // Range 1 counts only flagged rows, and any other positive range uses the
            // deleted/ZJDMType_ clause.
            if (_subjectFilterRange > 0)
            {
                if (_subjectFilterRange == 1)
                    rangeFilter = " and (IsWrongSubject_=1 or IsSignatureSubject_ =1)";
                else
                    rangeFilter = " and IsDel_=0 and ZJDMType_=1";
            }
            int count = Convert.ToInt32(tblList.Compute("count(SubjectNo_)", "SubjectType_=" + ((int)subjectType).ToString() + rangeFilter));
            // The three listed types get a Chinese label only when ToString returns the plain
            // member name. Other types keep their enum text.
            string description = subjectType.ToString();
            switch (subjectType)
            {
                case SubjectType.SingleSubject:
                    if (description == "SingleSubject")
                        description = "单项选择题";
                    break;
                case SubjectType.MultiSubject:
                    if (description == "MultiSubject")
                        description = "多项选择题";
                    break;
                case SubjectType.CompositeSubject:
                    if (description == "CompositeSubject")
                        description = "综合题";
                    break;
            }
            if (ix >= 0 && ix < 10)
                s = s[ix].ToString();
            else
                s = (ix + 1).ToString();
            // Joins the prefix, fixed text, the type label and the row count for that type.
            return string.Concat(new object[]
            {
                s,
                "µ¿bTRS7eKvuWVVwAÖbT2i4zAí",
                description,
                "ïöbTFHMkx7",
                count,
                "¤'"
            });
        }

        private void subject_AnswerChange(object sender, EventArgs e)
        {
            try
            {
                SubjectShowItem ssi = sender as SubjectShowItem;
                DataRow dv;
                if (subjectList == null)
                    return;
                // In timed single mode, only single-choice and true/false answers are stored as
                // they change.
                if (_showtime == SubjectShowTime.LimitTime && _isSingleModle)
                {
                    if (ssi.Type != SubjectType.SingleSubject && ssi.Type != SubjectType.TrueFalseSubject)
                        return;
                }
                // Rows.Find looks up the row by the table's primary key. If the table has no
                // primary key it throws, and the catch below reports that.
                dv = tblList.Rows.Find(ssi.SubjectID);
                if (dv == null)
                    return;
                dv.BeginEdit();
                // The answer is written to the row before the check, so CheckAnswerIsCorrect
                // receives the row with the answer in it.
                dv["IsWrongSubject_"] = ssi.Answer;
                if (_showtime == SubjectShowTime.LimitTime)
                {
                    bool isRight = CheckAnswerIsCorrect(dv);
                    // Only single mode stores correctness in SubjectState_, which the grid uses to
                    // style the cell.
                    if (_isSingleModle)
                        dv["SubjectState_"] = isRight;
                    dalHelper.SaveSubjectAnswer(ssi.SubjectID, ssi.Answer, isRight);
                }
                dv.EndEdit();
                if (bb != null)
                {
                    // Passes the item and the event on to the bb callback after the row edit is
                    // finished.
                    bb(ssi, e);
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box instead of leaving the event handler.
                MessageBox.Show(ex.Message, "错误");
            }
        }
    }
}
