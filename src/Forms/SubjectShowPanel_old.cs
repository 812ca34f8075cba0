/*
 * Loads a table of subjects into a paged user control, adds two working columns, keys rows by
 * SubjectId and gathers the subject types present before calling InitPages. The chapter, filter
 * and sort overloads of LoadSubjects fetch a table through a lazily created CourseHelper and then
 * hand it to the DataTable overload. Each load clears the user filter, which FilterSujectByUser
 * later sets. Changing PageSize or the filter calls InitPages again. ShowAnswer passes its value
 * straight on to subjectList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel_old : UserControl
    {
        /// <summary>
        /// Created on first use by whichever LoadSubjects overload runs first, then reused for
        /// later loads.
        /// </summary>
        private TALVITOR.BLLClient.CourseHelper dalHelper;
        private DataTable tblList;
        private DataView dvList;
        private List<SubjectType> lstType;
        /// <summary>
        /// Reset to false on every load unless _showtime is SubjectShowTime.Always.
        /// </summary>
        private bool _showAnswer;
        private SubjectShowTime _showtime;
        /// <summary>
        /// Set to null on every load and replaced only by FilterSujectByUser.
        /// </summary>
        private List<SubjectType> _lstSelectedSubjectType;
        /// <summary>
        /// Set to 0 on every load and replaced only by FilterSujectByUser.
        /// </summary>
        private int _subjectFilterRange;
        private int _tmpPageSize = 10;
        private int _pageSize = 10;
        private int _pageIndex;
        private int _pageCount;
        private int _curSubjectIndex;
        /// <summary>
        /// When true, LoadSubjects attaches tblsubjects_RowChanged to the loaded table's RowChanged
        /// event.
        /// </summary>
        private bool _isSingleModle;
        private KryptonDataGridView grid;
        private DataGridViewCell beforeCell;
        private DataTable tblSubjectIndex;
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
        private KryptonPanel panSubjectIndex;
        private KryptonLabel lblUndoCount;
        private KryptonLabel kryptonLabel12;
        private KryptonLabel lblFinishCount;
        private KryptonLabel kryptonLabel10;
        private KryptonLabel lblTotalCount;
        private KryptonLabel kryptonLabel2;
        private KryptonPanel kryptonPanel2;
        private KryptonButton btnMoveNextSubject;
        private KryptonButton btnMovePreSubject;
        private Label label1;
        private KryptonLabel kryptonLabel3;
        private Label label3;
        private KryptonLabel kryptonLabel5;
        private Label label2;
        private KryptonLabel kryptonLabel4;

        [DefaultValue(10)]
        public int PageSize {
            get { return _pageSize; }
            set {
                _pageSize = value;
                // The new size takes effect at once because InitPages runs inside the setter.
                InitPages();
            }
        }

        [DefaultValue(false)]
        public bool ShowAnswer {
            get { return _showAnswer; }
            set {
                _showAnswer = value;
                // Passes the flag on to subjectList and repaints it, so the shown list matches the
                // new value without a reload.
                subjectList.ShowAnswer = value;
                subjectList.Refresh();
            }
        }

        public SubjectShowTime SubjectShowTime {
            get { return _showtime; }
            set { _showtime = value; }
        }

        [Browsable(false)]
        public DataTable SubjectDataTable {
            get { return tblList; }
        }

        [Browsable(false)]
        public List<SubjectType> SubjectTypeList {
            get { return lstType; }
        }

        [Browsable(false)]
        public List<SubjectType> FilterSubjectTypeList {
            get { return _lstSelectedSubjectType; }
        }

        [Browsable(false)]
        public int FilterSubjectRange {
            get { return _subjectFilterRange; }
        }

        public void FilterSujectByUser(int subjectFilterRange, List<SubjectType> lstSelectedSubjectType) {
            _lstSelectedSubjectType = lstSelectedSubjectType;
            _subjectFilterRange = subjectFilterRange;
            // Uses a strict greater-than: with a page size of 10, 25 rows show the bar and exactly
            // 10 rows hide it.
            panPageNavigate.Visible = dvList.Count > _pageSize;
            InitPages();
        }

        public event EventHandler AfterCancelRememberSubject;

        /// <summary>
        /// Re-raises the event to this control's subscribers with the original sender unchanged.
        /// </summary>
        private void subject_AfterCancelRememberSubject(object sender, EventArgs e) {
            if (AfterCancelRememberSubject != null) {
                AfterCancelRememberSubject(sender, e);
            }
        }

        public event EventHandler AnswerChange;

        public SubjectShowPanel_old() {
            InitializeComponent();
            // Double buffering with all painting done in WM_PAINT reduces flicker when the control
            // redraws.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }

        /// <summary>
        /// 按章节显示题目
        /// </summary>
        public void LoadSubjects(int chapterId) {
            // For chapterId 7 this builds "ChapterId = 7 ", which the string overload passes to
            // GetSubjectList.
            string filterSql = "ChapterId = " + chapterId.ToString() + " ";
            LoadSubjects(filterSql);
        }

        public void LoadSubjects(string filterSql) {
            if (dalHelper == null) {
                dalHelper = new TALVITOR.BLLClient.CourseHelper();
            }
            tblList = dalHelper.GetSubjectList(filterSql);
            LoadSubjects(tblList);
        }

        public void LoadSubjects(string filterSql, bool showHistoryAnswer, string sort) {
            if (dalHelper == null) {
                dalHelper = new TALVITOR.BLLClient.CourseHelper();
            }
            // Chooses between the query that includes past answers and the plain query, and passes
            // the same filter and sort to both.
            if (showHistoryAnswer) {
                tblList = dalHelper.GetSubjectListWithAnswer(filterSql, sort);
            } else {
                tblList = dalHelper.GetSubjectList(filterSql, sort);
            }
            LoadSubjects(tblList);
        }

        public void LoadSubjects(DataTable tblsubject) {
            if (dalHelper == null) {
                dalHelper = new TALVITOR.BLLClient.CourseHelper();
            }
            // The caller's DataTable is kept by reference, so the columns and key added below also
            // change the caller's table.
            tblList = tblsubject;

            //增加自定义列
            if (!tblList.Columns.Contains("MyAnswer")) {
                tblList.Columns.Add("MyAnswer", typeof(string));
            }
            if (!tblList.Columns.Contains("IsRemember")) {
                tblList.Columns.Add("IsRemember", typeof(bool));
            }

            if (_isSingleModle) {
                tblList.RowChanged += new DataRowChangeEventHandler(tblsubjects_RowChanged);
            }
            // SubjectId must be present, unique and non-null in every row, or setting the primary
            // key throws.
            tblList.PrimaryKey = new DataColumn[] { tblList.Columns["SubjectId"] };

            // The existing list is cleared rather than replaced, so a list obtained earlier
            // through SubjectTypeList sees the new types.
            if (lstType == null) {
                lstType = new List<SubjectType>();
            } else {
                lstType.Clear();
            }

            _lstSelectedSubjectType = null;
            _subjectFilterRange = 0;

            if (_showtime != SubjectShowTime.Always) {
                _showAnswer = false;
            }

            //收集题型
            DataRow[] rows = tblList.Select("", "SubjectTypeId");
            int subjectTypeId = -1;
            foreach (DataRow dr in rows) {
                if (Convert.ToInt32(dr["SubjectTypeId"]) != subjectTypeId) {
                    subjectTypeId = Convert.ToInt32(dr["SubjectTypeId"]);
                    lstType.Add((SubjectType)subjectTypeId);
                }
            }

            // Runs last, after the types have been collected and the filter has been cleared.
            InitPages();
        }
    }
}
