/*
 * A user control that loads a course's chapters into a tree and shows the chosen chapter's
 * subjects in a subject panel, swapping in a warning panel when nothing should be shown.
 * LoadChapter stores the course id and type and creates the course helper. LoadSubject then uses
 * that stored type to build the subject filter and to decide which panel is visible. It also keeps
 * the loaded subject table in a field and restyles its rows as they are edited. Calling
 * LoadSubject before LoadChapter leaves the course type at -1.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using ComponentFactory.Krypton.Toolkit;
using System.Data;
using TALVITOR.Entity;
using TALVITOR.Utility;
using Newtonsoft.Json;

namespace MellaZa.Forms
{
    public partial class TestPanel : UserControl
    {
        /// <summary>
        /// Created on first use in LoadChapter and kept for later calls; LoadSubject does not touch
        /// it.
        /// </summary>
        private CourseHelper dalHelper;
        private DataTable tblChapter, tblsubjects;

        private int _courseid;
        public int CourseId { get { return _courseid; } }
        /// <summary>
        /// Stays -1 until LoadChapter runs. Because LoadSubject tests for exactly 0 and for values
        /// above 0, -1 gets neither the item-type filter nor the forced subject panel.
        /// </summary>
        private int _courseType = -1;
        public int CourseType { get { return _courseType; } }

        private int _chapterId;
        /// <summary>
        /// The flag the single-argument LoadSubject passes on, so callers can reload a chapter
        /// without restating whether past answers are shown.
        /// </summary>
        private bool _showHistoryAnswer;

        public SubjectList SubjectList { get { return subjectShowPanel1.subjectList; } }

        [System.ComponentModel.Browsable(false)]
        public SubjectShowPanel SubjectShowPanel { get { return subjectShowPanel1; } }

        private bool _loadingHistory;
        private bool _autoShowSubjectAfterSelectedTreeNode = true;
        private int totalcount;
        private bool loading_count = false;

        private Control ctlParent;
        private Point location_bak = Point.Empty;
        private Size size_bak = Size.Empty;
        private int preTestChapterId = 0;

        private EventHandler eventHandler;

        private System.ComponentModel.IContainer components;
        private KryptonPanel panLeft;
        private KryptonPanel panSubClass;
        private SubjectShowPanel subjectShowPanel1;
        private KryptonLinkLabel lnkPrint;
        private KryptonLinkLabel lnkZoomin;
        private KryptonLinkLabel lnkZoomout;
        private KryptonLinkLabel lnkScreen;
        private ImageList imageList1;
        private KryptonPanel picWarning;
        private KryptonContextMenu cm;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private KryptonContextMenuItem cmTest;
        private KryptonContextMenuItem cmExam;
        private KryptonPanel panSelectMode;
        private KryptonLabel lblCourseTitleForSelect;
        private KryptonButton btnTestMode;
        private KryptonButton btnExamMode;
        private KryptonLinkLabel lnkFilterSubject;
        private KryptonLinkLabel lnkShowAllAnswer;
        private KryptonLinkLabel lnkCompleteTest;
        private KryptonLinkLabel lnkSubjectMode;
        private KryptonLinkLabel lnkReTest;
        private KryptonLinkLabel lnkBack;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge6;
        private KryptonButton btnRegist;
        private KryptonButton btnContinue;
        private KryptonPanel panChapter;
        private KryptonBorderEdge kryptonBorderEdge8;
        private KryptonPanel panDistrict;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel lblDistrict;
        private KryptonLinkLabel lnkChangeDistrict;
        private KryptonBorderEdge kryptonBorderEdge9;
        private KryptonPanel kryptonPanel3;
        private KryptonBorderEdge kryptonBorderEdge10;
        private KryptonBorderEdge kryptonBorderEdge11;
        private KryptonBorderEdge kryptonBorderEdge12;
        private CLTreeView tlChapter;
        private KryptonPanel panLeftTitle;
        private KryptonBorderEdge kryptonBorderEdge5;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonLinkLabel lnkReDownload;
        private KryptonLinkLabel lnkSearchSubject;
        private KryptonPanel panSubjectList;
        private Label label3;
        private KryptonLabel kryptonLabel5;
        private Label label2;
        private KryptonLabel kryptonLabel4;
        private Label label1;
        private KryptonLabel kryptonLabel2;

        public TestPanel()
        {
            InitializeComponent();

            // Hooked here rather than in the designer code, so every instance listens from
            // construction.
            this.VisibleChanged +=new EventHandler(TestPanel_VisibleChanged);               
        }

        private void TestPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Nothing is repositioned on this panel; any error here is swallowed, so showing or
            // hiding the panel never throws.
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Records the course before rebuilding the tree, so later LoadSubject calls read the
        /// matching course type.
        /// </summary>
        public void LoadChapter(int courseId, int courseType,bool loadSubjectAfterLoad)
        {
            if (dalHelper == null) dalHelper = new CourseHelper();
            // The subject panel gets the current exam id on every chapter load, so switching exams
            // between loads is reflected.
            subjectShowPanel1.ExamId = CommonData.Exam.Id;

            _courseid = courseId;
            _courseType = courseType;

            // The chapter tree (hidden here; MyCenterPanel shows it) holds the course's chapters,
            // so the current chapter is a node whose Tag is its id (redo, stored answers).
            tlChapter.Nodes.Clear();
            // The second argument is 0 for course type 2 and -1 for every other type; the chapter
            // rows are requested once and reused for both tree passes.
            DataTable chapters = dalHelper.LoadMyDoneChapter(courseId, courseType == 2 ? 0 : -1, true, "1=1");
            // Two passes with root filters iparentid=-1 and iparentid=0 make chapters under either
            // parent value top-level nodes, all built from the same column names iorder,
            // cchaptername and ichapterid.
            tlChapter.BuildNodes(null, chapters, "iparentid=-1", "iorder", "cchaptername", "ichapterid", false, true);
            tlChapter.BuildNodes(null, chapters, "iparentid=0", "iorder", "cchaptername", "ichapterid", false, true);
        }
        
        public void LoadSubject(int chapterId)
        {
            LoadSubject(chapterId, _showHistoryAnswer);
        }
        public void LoadSubject(int chapterId, bool showHistoryAnswer)
        {
            _chapterId = chapterId;

            // For chapter 12 and course type 0 the filter becomes "Itemtype is null And
            // chapterid=12". For any other type it stays "chapterid=12".
            string sqlstr = "chapterid=" + chapterId;

            if (_courseType == 0)
            {
                sqlstr = "Itemtype is null And " + sqlstr;
            }

            string filter = sqlstr;

            // The panel is made visible before loading and then shown or hidden below according to
            // the result.
            if (!subjectShowPanel1.Visible)
            {
                subjectShowPanel1.Visible = true;
            }

            subjectShowPanel1.LoadSubjects(filter,showHistoryAnswer, "kind,caseid,astype,rds");

            SetShowAnswerButtonStatus();

            // Courses of type above 0 always show the subject panel, even when empty. Types 0 and
            // -1 with no items show picWarning instead.
            if (_courseType > 0 || subjectShowPanel1.subjectList.Items.Count > 0)
            {
                subjectShowPanel1.Visible = true;
                picWarning.Visible = false;
            }
            else
            {
                picWarning.Visible = true;
                subjectShowPanel1.Visible = false;
            }

            // The table is read back from the panel after loading, so the row count and the
            // styling below match what was just loaded.
            tblsubjects = subjectShowPanel1.SubjectDataTable;

            BuildPaperSubjectsLabel(tblsubjects.Rows.Count);

           // Rows of kind 28 are left out of this first styling pass only.
           DataRow[] rows = tblsubjects.Select("kind<>28");
           DataRow r;
            for (int i = 0; i < rows.Length; i++)
            {
                r = rows[i];
                SetResultGridCellStyle(r, true);
            }

            // From here on, any edited row, kind 28 included, is restyled through
            // tblsubjects_RowChanged.
            tblsubjects.RowChanged += new DataRowChangeEventHandler(tblsubjects_RowChanged);
        }

        void tblsubjects_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Only edits restyle a row; added, deleted or committed rows are ignored. A styling
            // error is swallowed so it does not reach the code that changed the row.
            if (e.Action == DataRowAction.Change)
            {
                try
                {
                    SetResultGridCellStyle(e.Row, true);
                }
                catch { }
            }
        }
    }
}
