using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using System.Data;
using MellaZa.Paper;

namespace MellaZa.Forms
{
    /// <summary>
    /// 模拟练习页面
    /// </summary>
    public partial class SimulationListPanel : UserControl
    {
        #region 变量定义

        /// <summary>
        /// 课程类型，0-事业单位,1-公务员,-1所有类型
        /// </summary>
        public int CourseType
        {
            // No state of its own; the chapter panel holds the course type.
            get { return chapterListPanel.CourseType; }
            set { chapterListPanel.CourseType = value; }
        }

        /// <summary>
        /// 题目类型
        /// </summary>
        private DataTable _dtCouseDistrict = null;

        #endregion

        #region 自定义方法

        /// <summary>
        /// 加载章节
        /// </summary>
        private void LoadChapter()
        {
            // 记录原始数据
            int chapterId = chapterListPanel.SelectedChapterId;
            // With no district under -1, all course types (-1) are used; otherwise the saved
            // CourseType setting is used.
            if (!new CourseHelper().ExistDistrictInCourse(-1))
                chapterListPanel.CourseType = -1;
            else
                chapterListPanel.CourseType = Convert.ToInt32(CusSettingHelper.GetSettingValue("CourseType"));
            // Reload with the chapter that was selected before, so the selection survives the
            // course type change.
            chapterListPanel.LoadChapter(chapterId);
        }

        /// <summary>
        /// 显示试卷列表
        /// </summary>
        private void ShowPaperList()
        {
            // Grow only when the panel does not already reach the bottom. For example, Top 24 and
            // control Height 601 give Height 577.
            if (pnlPaperList.Top + pnlPaperList.Height != this.Height)
            {
                pnlPaperList.Height = this.Height - pnlPaperList.Top;
                kryptonLinkEy01.Text = AppFun.GetLanguageText(AppFun.CONST_BUTTON_TEXT + "hidePaperList");

            }
        }

        /// <summary>
        /// 隐藏试卷列表
        /// </summary>
        private void HidPaperList()
        {
            // Collapse to one pixel rather than removing the panel, so ShowPaperList can size it
            // again.
            pnlPaperList.Height = 1;
            kryptonLinkEy01.Text = AppFun.GetLanguageText(AppFun.CONST_BUTTON_TEXT + "showPaperList");
        }

        /// <summary>
        /// 加载真题模拟试卷
        /// </summary>
        private void LoadPaper()
        {
            DataTable dt = CourseHelper.LoadPaperList(-1, ckShowAllType.Checked);
            XtraGrid xgPaper = new XtraGrid(dgvPaperList, dt);
            xgPaper.WithCheckbox = false;
            xgPaper.SetColumnCaption("paperName", AppFun.GetLanguageText(AppFun.CONST_DATAGRID_COLUMN_TEXT + "paperName"));
            xgPaper.Load();
            // XtraGrid.Load builds the columns from the table, so hiding has to come after it.
            // Hidden columns stay readable, and doPaper still reads "id".
            dgvPaperList.Columns["id"].Visible = false;
            dgvPaperList.Columns["typeFlag"].Visible = false;
            dgvPaperList.Columns["chapterId"].Visible = false;
            dgvPaperList.Columns["originalId"].Visible = false;
            // With no rows the open button is hidden, because doPaper needs a current row.
            btnDoPaper.Visible = dgvPaperList.RowCount != 0;
        }

        /// <summary>
        /// 加载章节试卷
        /// </summary>
        private void LoadChapterPaper()
        {
            DataTable dt = CourseHelper.LoadPaperListOfChapter(-1, chapterListPanel.SelectedChapterId, ckShowOtherType.Checked);
            XtraGrid xgPaper = new XtraGrid(dgvChapterPaperList, dt);
            xgPaper.WithCheckbox = false;
            xgPaper.SetColumnCaption("paperName", AppFun.GetLanguageText(AppFun.CONST_DATAGRID_COLUMN_TEXT + "paperName"));
            xgPaper.Load();
            dgvChapterPaperList.Columns["id"].Visible = false;
            dgvChapterPaperList.Columns["typeFlag"].Visible = false;
            dgvChapterPaperList.Columns["chapterId"].Visible = false;
            dgvChapterPaperList.Columns["originalId"].Visible = false;
            btnChapterDoPaper.Visible = dgvChapterPaperList.RowCount != 0;
        }

        /// <summary>
        /// 转到下一个练习
        /// </summary>
        private void GotoNextSectionQuestionsBrowse()
        {
            int nextRowIndex = 1;
            if (dgvPaperList.CurrentRow != null)
                nextRowIndex = dgvPaperList.CurrentRow.Index + 1;
            // Past the last row the selection stays as it is, and no exception is raised.
            if (nextRowIndex >= dgvPaperList.Rows.Count)
                return;
            // Setting CurrentCell also moves CurrentRow, which doPaper reads next.
            dgvPaperList.CurrentCell = dgvPaperList.Rows[nextRowIndex].Cells["colDoPaper"];
        }

        /// <summary>
        /// 转到下一个章节练习
        /// </summary>
        private void GotoNextChapterQuestionsBrowse()
        {
            int nextRowIndex = 1;
            if (dgvChapterPaperList.CurrentRow != null)
                nextRowIndex = dgvChapterPaperList.CurrentRow.Index + 1;
            if (nextRowIndex >= dgvChapterPaperList.Rows.Count)
                return;
            dgvChapterPaperList.CurrentCell = dgvChapterPaperList.Rows[nextRowIndex].Cells["colDoChapterPaper"];
        }

        /// <summary>
        /// 执行试卷
        /// </summary>
        /// <param name="isChapter">True-章节模拟 False-整本模拟</param>
        /// <param name="onlyBrowse">是否为浏览</param>
        /// <param name="isHistory">是否浏览历史练习记录</param>
        /// <param name="historyPaperId">浏览历史练习浏览的试卷编号</param>
        private void doPaper(bool isChapter,bool onlyBrowse,bool isHistory,int historyPaperId)
        {
            // Callers check CurrentRow before calling, because the paper name and id below are
            // read from the current row of the chosen grid without a null check.
            DataGridView dgvList=isChapter?dgvChapterPaperList:dgvPaperList;
            string paperName = TypeConvert.ToString(dgvList["paperName", dgvList.CurrentRow.Index].Value);
            int paperId = TypeConvert.ToInt(dgvList["id", dgvList.CurrentRow.Index].Value);
            if (isHistory) // 浏览历史练习记录
            {
                // Same rule as the non-history branch; only the message differs, so the user is
                // told it was a history paper that was refused.
                if (!CourseHelper.GetChapterAllowTestFlag(chapterListPanel.SelectedChapterId) && onlyBrowse == false)
                {
                    AppFun.ShowErrorMessage(paperName, AppFun.GetLanguageText(AppFun.CONST_PAPER_TEXT + "notAllowTestHistoryPaper"));
                    return;
                }
            }
            else
            {
                // Only browse mode gets past this check. The flag comes from the chapter selected
                // in chapterListPanel, not from the row's own chapterId.
                if (!CourseHelper.GetChapterAllowTestFlag(chapterListPanel.SelectedChapterId) && onlyBrowse == false)
                {
                    AppFun.ShowErrorMessage(paperName, AppFun.GetLanguageText(AppFun.CONST_PAPER_TEXT + "notAllowTestChapterPaper"));
                    return;
                }
            }
            // A paper with no items stops here, before any window is created.
            DataTable dt = CourseHelper.LoadPaperItem(paperId);
            if (dt.Rows.Count == 0)
            {
                AppFun.ShowInformationMessage(paperName, AppFun.GetLanguageText(AppFun.CONST_PAPER_TEXT + "noContent"));
                return;
            }
            // Only one paper window is kept at a time. While it is still open, a second request
            // shows a notice and brings it forward instead.
            if (formPaper == null || formPaper.IsDisposed)
            {
                formPaper = new frmPaperSimulationTest(chapterListPanel.SelectedChapterId, chapterListPanel.SelectedChapterName,
                    paperName, dt,this.HeadText,this.ucType);
                formPaper.ShowInTaskbar = false;
                formPaper.Owner = (Form)Program.frmm;
                formPaper.SetToolbarStatus(onlyBrowse);
                formPaper.CallBackHandle = new frmPaperSimulation.CallBack(OnCallBack);
                if (isHistory)
                    formPaper.OpenMode = frmPaperSimulationTest.OpenModeType.ExecuteHistoryPaper;
                else
                    formPaper.OpenMode = frmPaperSimulationTest.OpenModeType.ExecutePaper;
                formPaper.CallBackHandle = new frmPaperSimulation.CallBack(OnCallBack);
                formPaper.CallBackOfGotoNext = new frmPaperSimulation.CallBackOfGotoNext(OnCallBackOfGotoNext);
                // -1 means the call did not come from history, so the history-reload callback is
                // wired only for history opens.
                if (historyPaperId != -1)
                    formPaper.CallBackOfLoadHistoryPaper = new frmPaperSimulation.CallBackOfLoadHistoryPaper(OnCallBackOfLoadHistoryPaper);
                // ShowDialog blocks here until the paper window closes, so the callbacks above run
                // while this call is still pending.
                using (formPaper)
                    formPaper.ShowDialog();
            }
            else
            {
                AppFun.ShowInformationMessage(paperName, AppFun.GetLanguageText(AppFun.CONST_QUESTION_TEXT + "testProcessed"));
                formPaper.BringToFront();
            }
        }

        #endregion

        #region 数据源更改回调事件

        /// <summary>
        /// 数据源更改回调事件
        /// </summary>
        private void OnCallBack()
        {
            // Registers the module menu the first time only, and keeps HeadText as it is.
            this.HeadText = SetHeadText();
        }

        /// <summary>
        /// 设置菜单标题
        /// </summary>
        /// <returns></returns>
        private string SetHeadText()
        {
            // 如果没有管理此菜单，则加入
            if (this._headMenu == null)
                this._headMenu = AppFun.CreateModuleMenu(this, this.HeadText, this.OnCallBackOfMenu);

            return this.HeadText;
        }

        /// <summary>
        /// 转到下一个并执行
        /// </summary>
        /// <param name="isNext"></param>
        private void OnCallBackOfGotoNext(bool isNext)
        {
            // 如果是章节试卷练习，且没有完成练习，则转到下一个章节试卷
            if (formPaper.IsChapterPaper && isNext)
            {
                // The row must move first, because doPaper reads CurrentRow. On the last row
                // nothing moves, so the same paper opens again.
                GotoNextChapterQuestionsBrowse();
                formPaper.Close();
                formPaper = null;
                doPaper(true, false, false, -1);
            }
        }

        /// <summary>
        /// 转到要浏览的历史练习试卷并浏览
        /// </summary>
        /// <param name="id">历史记录编号</param>
        private void OnCallBackOfLoadHistoryPaper(int id)
        {
            DataTable chapterPapers = dgvChapterPaperList.DataSource as DataTable;
            // id is an int, so the filter is a numeric compare, for example " id=42".
            DataRow[] matchingRows = chapterPapers.Select(" id=" + id);
            if (matchingRows.Length == 0)
            {
                AppFun.ShowInformationMessage(AppFun.GetLanguageText(AppFun.CONST_MODULE_TITLE + this.ucType), AppFun.GetLanguageText(AppFun.CONST_PAPER_TEXT + "notExists"));
                return;
            }
            // The grid row is found by its id, so it holds whatever order the grid rows are in.
            foreach (DataGridViewRow row in dgvChapterPaperList.Rows)
                if (TypeConvert.ToInt(row.Cells["id"].Value) == id)
                    dgvChapterPaperList.CurrentCell = row.Cells["colDoChapterPaper"];
            doPaper(true, false, true, id);
        }

        #endregion

        /// <summary>
        /// 显示或隐藏其他类型的所有章节试卷
        /// </summary>
        private void ckShowOtherType_CheckedChanged(object sender, EventArgs e)
        {
            // 重新载入章节试卷
            LoadChapterPaper();
        }

        /// <summary>
        /// 试卷列表选择试卷操作事件
        /// </summary>
        private void btnDoPaperSimulation_Click(object sender, EventArgs e)
        {
            if (dgvPaperList.CurrentRow == null)
            {
                AppFun.ShowInformationMessage(AppFun.GetLanguageText(AppFun.CONST_PAPER_TEXT + "selected"), string.Empty);
                return;
            }
            doPaper(false, false, false, -1);
        }

        /// <summary>
        /// 试卷列表浏览试卷操作事件
        /// </summary>
        private void btnBrowsePaperSimulation_Click(object sender, EventArgs e)
        {
            if (dgvPaperList.CurrentRow == null)
            {
                AppFun.ShowInformationMessage(AppFun.GetLanguageText(AppFun.CONST_PAPER_TEXT + "selected"), string.Empty);
                return;
            }
            doPaper(false, true, false, -1);
        }

        /// <summary>
        /// 章节试卷选择试卷操作事件
        /// </summary>
        private void btnChapterDoPaper_Click(object sender, EventArgs e)
        {
            if (dgvChapterPaperList.CurrentRow == null)
            {
                AppFun.ShowInformationMessage(AppFun.GetLanguageText(AppFun.CONST_PAPER_TEXT + "selected"), string.Empty);
                return;
            }
            doPaper(true, false, false, -1);
        }

        /// <summary>
        /// 章节试卷浏览试卷操作事件
        /// </summary>
        private void btnChapterDoPaperBrowse_Click(object sender, EventArgs e)
        {
            if (dgvChapterPaperList.CurrentRow == null)
            {
                AppFun.ShowInformationMessage(AppFun.GetLanguageText(AppFun.CONST_PAPER_TEXT + "selected"), string.Empty);
                return;
            }
            doPaper(true, true, false, -1);
        }
    }
}
