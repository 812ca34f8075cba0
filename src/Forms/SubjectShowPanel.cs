/*
 * A WinForms user control that loads question rows into a DataTable, filters them by question type
 * into a DataView and splits that view into pages for its question list. Rows come from the
 * CourseHelper queries or from a table passed in, and every LoadSubjects overload ends in the
 * DataTable overload. That overload records the distinct question types, clears any user filter
 * and calls InitPages. InitPages builds the filtered view, counts the pages, fills the page
 * selector and moves to the first page. The loaded table, the view, the page size and the page
 * counters are fields shared by all these steps, so a load must come before filtering.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Management;
using System.Text;
using TALVITOR.BLLClient;
using TALVITOR.Entity;
using TALVITOR.DAL;
using TALVITOR.Utility;
using ComponentFactory.Krypton.Toolkit;
using System.Runtime.CompilerServices;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel : UserControl
    {
        #region 构造函数

        public SubjectShowPanel()
        {
            InitializeComponent();
            // All painting happens in WM_PAINT into an off-screen buffer, which reduces flicker
            // when the question list redraws; UpdateStyles applies the new styles at once.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }
        #endregion
        #region 私有变量
        /// <summary>
        /// Created on first use by any LoadSubjects overload and handed to subjectList by
        /// InitPages.
        /// </summary>
        private CourseHelper dalHelper;
        /// <summary>
        /// tblList holds every loaded row; dvList is the filtered view that pages are counted from.
        /// </summary>
        DataTable tblList;
        DataView dvList;
        /// <summary>
        /// Distinct question types of the loaded rows in ascending SubjectTypeId order, rebuilt in
        /// place on each load.
        /// </summary>
        List<SubjectType> lstType;
        private bool _showAnswer = false;

        private SubjectShowTime _showtime;

        private List<SubjectType> _lstSelectedSubjectType = null;
        /// <summary>
        /// 0 means no range filter; InitPages only acts on the values 1 and 2.
        /// </summary>
        private int _subjectFilterRange = 0;
        /// <summary>
        /// Copy of _pageSize taken by InitPages before it computes the page count.
        /// </summary>
        private int _tmpPageSize = 10;
        private int _pageSize = 10;
        /// <summary>
        /// Zero-based; InitPages resets it to the first page.
        /// </summary>
        private int _pageIndex = 0;
        /// <summary>
        /// Never less than 1 after InitPages, even for an empty view.
        /// </summary>
        private int _pageCount = 0;
        private int _curSubjectIndex;
        private int _examId;
        private bool _isRemindSaveLog = true;
        private int _currentScore;          // 当前得分（做卷时）
        #endregion
        public event EventHandler AfterCancelRememberSubject;
        public event EventHandler AnswerChange;
        private bool _isSingleModle = false;

        private MyBrowser wb;
        private IContainer components;
        public SubjectList subjectList;
        private KryptonPanel panPageNavigate;
        private KryptonButton btnGO;
        private KryptonComboBox cmbPage;
        private KryptonLabel kryptonLabel1;
        private KryptonButton btnMoveLast;
        private KryptonButton btnMoveNext;
        private KryptonButton btnMovePre;
        private KryptonButton btnMoveFirst;
        private KryptonLabel lblPageCount;

        #region 公开属性
        [DefaultValue(10)]
        public int PageSize
        {
            get { return _pageSize; }
            set
            {
                // Changing the size rebuilds the pages and returns to the first page.
                _pageSize = value;
                InitPages();
            }
        }
        [DefaultValue(false)]
        public bool ShowAnswer
        {
            get { return _showAnswer; }
            set
            {
                _showAnswer = value;
                // The list shows or hides the answers of all its questions with it.
                subjectList.ShowAnswer = value;
                subjectList.Refresh();
            }
        }
        /// <summary>
        /// 显示试题答案时间类型
        /// </summary>
        public SubjectShowTime SubjectShowTime
        {
            get { return _showtime; }
            set { _showtime = value; }
        }
        [Browsable(false)]
        public DataTable SubjectDataTable
        {
            get { return tblList; }
        }
        [Browsable(false)]
        public List<SubjectType> SubjectTypeList
        {
            get { return this.lstType; }
        }
        [Browsable(false)]
        public List<SubjectType> FilterSubjectTypeList
        {
            get { return _lstSelectedSubjectType; }
        }
        [Browsable(false)]
        public int FilterSubjectRange
        {
            get { return _subjectFilterRange; }
        }
        /// <summary>
        /// 试题所属的考试（CommonData.Exam.Id，没有考试时为 0）
        /// </summary>
        [Browsable(false)]
        public int ExamId
        {
            get { return _examId; }
            set { _examId = value; }
        }
        /// <summary>
        /// 是否提醒保存笔记；单题模式下点击题目中的提醒链接后不再提醒
        /// </summary>
        [Browsable(false)]
        public bool IsRemindSaveLog
        {
            get { return _isRemindSaveLog; }
            set { _isRemindSaveLog = value; }
        }
        #endregion

        #region 做题信息
        /// <summary>
        /// 设置当前得分（开始做卷时为 0）
        /// </summary>
        public void SetCurrentScore(int score)
        {
            _currentScore = score;
        }

        /// <summary>
        /// 重置做题信息：得分归零，当前题回到第一题
        /// </summary>
        public void ResetExerciseInfo()
        {
            _currentScore = 0;
            _curSubjectIndex = 0;
        }
        #endregion

        #region 情景模式筛选
        /// <summary>
        /// 用户设置筛选条件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FilterSujectByUser(int subjectFilterRange, List<SubjectType> lstSelectedSubjectType)
        {
            this._lstSelectedSubjectType = lstSelectedSubjectType;
            this._subjectFilterRange = subjectFilterRange;
            // Reads dvList, so a LoadSubjects call must have run first; InitPages then sets this
            // visibility again from the newly filtered view.
            this.panPageNavigate.Visible = dvList.Count > _pageSize;
            // Rebuilds the view with the new range and type filters and starts again at page one.
            this.InitPages();
        }
        #endregion

        #region 保存试题事件
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void subject_AfterCancelRememberSubject(object sender, EventArgs e)
        {
            // Passes the original sender on, so subscribers see which item raised the event.
            if (this.AfterCancelRememberSubject != null)
                this.AfterCancelRememberSubject(sender, e);
        }
        #endregion
        #region 加载试题
        /// <summary>
        /// 根据章节加载试题数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadSubjects(Int32 chapterId)
        {
            // For chapter 12 this gives "ChapterId=12 and State=7 order by ID", which the string
            // overload passes to the query.
            string filterSql = "ChapterId=" + chapterId.ToString() + " and State=7 order by ID";
            LoadSubjects(filterSql);
        }

        /// <summary>
        /// 加载所有试题
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadSubjects(string filterSql)
        {
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
            }
            // The query result replaces the whole table before the shared setup runs.
            tblList = dalHelper.QuerySubjectsWithState7(filterSql);
            LoadSubjects(tblList);
        }

        /// <summary>
        /// 加载卷选试题
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadSubjects(string filterSql, bool showHistoryAnswer, string sort)
        {
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
            }
            // With history answers the rows come from QueryMyExamSubjects; otherwise from the
            // state-7 query; both take the sort string.
            if (!showHistoryAnswer)
            {
                tblList = dalHelper.QuerySubjectsWithState7(filterSql, sort);
            }
            else
            {
                tblList = dalHelper.QueryMyExamSubjects(filterSql, sort);
            }
            LoadSubjects(tblList);
        }

        /// <summary>
        /// 试题数据表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadSubjects(DataTable tblsubject)
        {
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
            }

            tblList = tblsubject;
            // Adds ID and USERCHECK when the source table lacks them, so later code can rely on
            // both columns existing.
            if (tblList.Columns["ID"] == null)
            {
                DataColumn dc = new DataColumn("ID", typeof(string));
                tblList.Columns.Add(dc);
            }
            if (tblList.Columns["USERCHECK"] == null)
            {
                DataColumn dc = new DataColumn("USERCHECK", typeof(Boolean));
                tblList.Columns.Add(dc);
            }
            // SubjectID must exist and hold unique, non-null values; ADO.NET throws when a primary
            // key is set on duplicate or null values.
            tblList.PrimaryKey = new DataColumn[] { tblList.Columns["SubjectID"] };
            // The list is cleared rather than replaced, so a reference obtained from
            // SubjectTypeList sees the new types.
            if (lstType == null)
            {
                lstType = new List<SubjectType>();
            }
            else
            {
                lstType.Clear();
            }
            // A new load drops any earlier user filter, so all rows are shown again.
            _lstSelectedSubjectType = null;
            _subjectFilterRange = 0;
            // Unless answers are always shown, a new load hides them; only the field is set here,
            // not subjectList.ShowAnswer.
            if (_showtime != SubjectShowTime.Always)
            {
                _showAnswer = false;
            }
            // Sorting by SubjectTypeId puts equal ids next to each other, so each id is added
            // once: ids 3,1,3,2 sort to 1,2,3,3 and give the list 1,2,3.
            int lastTypeId = -1;
            foreach (DataRow row in tblList.Select("", "SubjectTypeId"))
            {
                if (Convert.ToInt32(row["SubjectTypeId"]) != lastTypeId)
                {
                    lastTypeId = Convert.ToInt32(row["SubjectTypeId"]);
                    lstType.Add((SubjectType)lastTypeId);
                }
            }
            InitPages();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitPages()
        {
            StringBuilder filter = null;
            // Every rebuild of the view starts at the first page.
            this._pageIndex = 0;
            if (this.tblList == null)
            {
                this.dvList = null;
            }
            else
            {
                filter = new StringBuilder();
                if (_subjectFilterRange > 0)
                {
                    if (_subjectFilterRange == 1)
                    {
                        filter.Append("部分试题");
                    }
                    else if (_subjectFilterRange == 2)
                    {
                        filter.Append("");
                    }
                }

                // One selected type gives "SubjectTypeId = 4"; several give "SubjectTypeId in
                // (1,3,5)"; " and " joins this to any range part already written.
                if (this._lstSelectedSubjectType != null && _lstSelectedSubjectType.Count > 0)
                {
                    if (filter.Length > 0)
                    {
                        filter.Append(" and ");
                    }
                    if (this._lstSelectedSubjectType.Count == 1)
                    {
                        filter.Append("SubjectTypeId = " + ((int)_lstSelectedSubjectType[0]).ToString());
                    }
                    else
                    {
                        StringBuilder typeIds = new StringBuilder();
                        foreach (SubjectType selectedType in _lstSelectedSubjectType)
                        {
                            if (typeIds.Length > 0)
                            {
                                typeIds.Append(",");
                            }
                            typeIds.Append(((int)selectedType).ToString());
                        }
                        filter.Append("SubjectTypeId in (" + typeIds.ToString() + ")");
                    }
                }

                // No sort order is given, and only current rows are included, so deleted rows are
                // not counted.
                this.dvList = new DataView(tblList, filter.ToString(), string.Empty, DataViewRowState.CurrentRows);
            }

            this._tmpPageSize = this._pageSize;
            // Page count is a ceiling division: 23 rows with size 10 give 2 + 1 = 3 pages. A size
            // of 0, a null view or rows that fit on one page give a single page and a hidden
            // navigator.
            if (this.dvList != null && this._tmpPageSize > 0 && this.dvList.Count > this._tmpPageSize)
            {
                this.panPageNavigate.Visible = true;
                int count = this.dvList.Count;
                this._pageCount = count / this._tmpPageSize + ((count % this._tmpPageSize == 0) ? 0 : 1);
            }
            else
            {
                this.panPageNavigate.Visible = false;
                this._pageCount = 1;
            }

            // The selector lists pages as "1" up to the page count.
            this.cmbPage.Items.Clear();
            for (int pageNumber = 1; pageNumber <= this._pageCount; pageNumber++)
            {
                this.cmbPage.Items.Add(pageNumber.ToString());
            }

            if (_isSingleModle)
            {
                this.lblPageCount.Text = "" + this._pageCount.ToString() + "";
            }
            else
            {
                this.lblPageCount.Text = "总" + this._pageCount.ToString() + "页";
            }
            // The list is given the same helper before the page move.
            this.subjectList.dalCourseHelper = this.dalHelper;
            // Shows the first page, since _pageIndex was reset to 0 above.
            MoveToPage(_pageIndex, true);
        }
        #endregion
    }
}
