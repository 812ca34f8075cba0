using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using TALVITOR.Utility;

namespace MellaZa.Paper
{
    /// <summary>
    /// 试卷练习：显示一份试卷的试题，可作答或只浏览（显示答案）；关闭时通知打开它的面板
    /// </summary>
    public partial class frmPaperSimulationTest : frmPaperSimulation
    {
        /// <summary>
        /// 打开方式
        /// </summary>
        public enum OpenModeType
        {
            /// <summary>练习试卷</summary>
            ExecutePaper,
            /// <summary>浏览历史练习（显示当时的答案）</summary>
            ExecuteHistoryPaper
        }

        private int _chapterId;
        private DataTable _items;

        /// <summary>
        /// 试卷数据改变后的回调
        /// </summary>
        public CallBack CallBackHandle;

        /// <summary>
        /// 转到下一份试卷的回调
        /// </summary>
        public new frmPaperSimulation.CallBackOfGotoNext CallBackOfGotoNext;

        /// <summary>
        /// 打开历史练习试卷的回调
        /// </summary>
        public new frmPaperSimulation.CallBackOfLoadHistoryPaper CallBackOfLoadHistoryPaper;

        /// <summary>
        /// 打开方式
        /// </summary>
        public OpenModeType OpenMode { get; set; }

        /// <summary>
        /// 是否为章节试卷
        /// </summary>
        public bool IsChapterPaper
        {
            // Zero or a negative id means not a chapter paper.
            get { return _chapterId > 0; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="chapterId">章节编号</param>
        /// <param name="chapterName">章节名称</param>
        /// <param name="paperName">试卷名称</param>
        /// <param name="items">试卷的试题（subjectId）</param>
        /// <param name="headText">模块标题</param>
        /// <param name="ucType">模块类型</param>
        public frmPaperSimulationTest(int chapterId, string chapterName, string paperName, DataTable items, string headText, string ucType)
        {
            InitializeComponent();
            _chapterId = chapterId;
            _items = items;
            this.Text = headText;
            // An empty chapter name shows the paper name alone.
            lblPaperName.Text = chapterName.Length > 0 ? chapterName + " - " + paperName : paperName;
        }

        /// <summary>
        /// 工具栏状态：只浏览时显示答案
        /// </summary>
        public void SetToolbarStatus(bool onlyBrowse)
        {
            // Browse mode always shows answers and hides the toggle, so they cannot be hidden
            // again.
            subjectShowPanel1.ShowAnswer = onlyBrowse;
            btnShowAnswer.Visible = !onlyBrowse;
        }

        private void frmPaperSimulationTest_Load(object sender, EventArgs e)
        {
            StringBuilder ids = new StringBuilder();
            foreach (DataRow dr in _items.Rows)
            {
                if (ids.Length > 0)
                    ids.Append(",");
                // Each id goes through an int conversion, so only digits enter the filter text.
                ids.Append(TypeConvert.ToInt(dr["subjectId"]).ToString());
            }
            // Load reads OpenMode, so it must be set before the form is shown. Only history mode
            // passes true. Rows with ids 3, 7 and 9 give "ID in (3,7,9)"; with no rows the filter
            // reads "ID in ()".
            subjectShowPanel1.LoadSubjects("ID in (" + ids.ToString() + ")", OpenMode == OpenModeType.ExecuteHistoryPaper, string.Empty);
        }

        private void btnShowAnswer_Click(object sender, EventArgs e)
        {
            subjectShowPanel1.ShowAnswer = !subjectShowPanel1.ShowAnswer;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPaperSimulationTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the form closes, not only from the close button.
            if (CallBackHandle != null)
                CallBackHandle();
        }
    }
}
