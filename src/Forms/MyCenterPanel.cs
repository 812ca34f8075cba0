/*
 * Shows a course's chapter tree with per-chapter practice history and two overall progress bars,
 * and swaps in an embedded test panel when a chapter is opened. LoadChapter must run first. It
 * stores the course id and type, builds tblChapter keyed by ichapterid, fills the tree and
 * refreshes the totals. LoadMyProcessOfChapter and the grid double-click handler then read those
 * fields. Double-clicking a history row leads to registration, StartExam or panTest, and panTest's
 * back button returns here and refreshes progress. The _showSubject flag records whether panTest
 * is currently shown instead of panCenter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using System.Data;
using TALVITOR.Utility;
using MellaZa.SerialCode;
using MellaZa.Subject;
using MellaZa.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa.Forms
{
    public partial class MyCenterPanel : UserControl
    {
        /// <summary>
        /// Created in the constructor and used for every data load and course lookup in this
        /// control.
        /// </summary>
        private CourseHelper dalHelper;
        /// <summary>
        /// 章节信息
        /// </summary>
        private DataTable tblChapter;
        /// <summary>
        /// 当前科目ID
        /// </summary>
        private int _courseid;
        /// <summary>
        ///  当前科目对应的课程类型
        /// </summary>
        private int _courseType;

        /// <summary>
        /// 考试日期
        /// </summary>
        private string examDate;
        /// <summary>
        /// True while panTest covers the center area; OpenModuleInExamPanle sets it and
        /// ShowMyCenter clears it.
        /// </summary>
        bool _showSubject;
        private bool _isloading;

        private IContainer components;
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonPanel panSplit;
        private KryptonPanel kryptonPanel1;
        private KryptonPanel panLeft;
        private KryptonDataGridView gridLog;
        private MyProgressBar pbPersentCorrect;
        private KryptonLabel kryptonLabel9;
        private MyProgressBar pbPersentCount;
        private KryptonLabel kryptonLabel8;
        private PictureBox pictureBox1;
        private KryptonPanel panDistrict;
        private KryptonPanel panLeftTitle;
        private ImageList imageList1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private KryptonPanel panCenter;
        private TestPanel panTest;
        private KryptonPanel kryptonPanel2;
        private KryptonLabel kryptonLabel3;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private KryptonLabel kryptonLabel1;
        private KryptonPanel kryptonPanel5;
        private KryptonLinkLabel lnkReDownload;
        private KryptonLinkLabel lnkSearchSubject;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonBorderEdge kryptonBorderEdge5;
        private KryptonBorderEdge kryptonBorderEdge6;
        private KryptonBorderEdge kryptonBorderEdge8;
        private KryptonBorderEdge kryptonBorderEdge7;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonLabel lblDistrictCaption;
        private KryptonLabel lblDistrict;
        private KryptonLinkLabel lnkChangeDistrict;
        private DataGridViewImageColumn ballowtest;
        private DataGridViewTextBoxColumn ichapterid;
        private DataGridViewTextBoxColumn cchaptername;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn itotalcount;
        private DataGridViewTextBoxColumn iprocess;
        private DataGridViewTextBoxColumn icorrectrate;
        private DataGridViewTextBoxColumn ifinishcount;
        private DataGridViewTextBoxColumn ierrorcount;
        private DataGridViewTextBoxColumn itype;
        private CLTreeView tlChapter;

        /// <summary>
        /// 显示科目选择区
        /// </summary>
        public bool IsShowSubjectPanel
        {
            get { return _showSubject; }
        }

        public TestPanel TestPanel
        {
            get { return panTest; }
        }

        public int CourseId
        {
            get { return _courseid; }
        }

        public int CourseType
        {
            get { return _courseType; }
        }

        public MyCenterPanel()
        {
            InitializeComponent();
            examDate = string.Empty;
            // Stays -1 until LoadChapter or registration supplies a real course type.
            _courseType = -1;
            try
            {
                dalHelper = new TALVITOR.BLLClient.CourseHelper();
                // Coming back from the test panel re-runs the progress refresh through this
                // handler.
                panTest.BackButtonClick+=new EventHandler(panTest_BackButtonClick);
                //初始化图片列
                gridLog.Columns["bAllowTest"].CellTemplate = new DataGridViewFlagCell();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 装载章节
        /// </summary>
        /// <param name="courseId"></param>
        public void LoadChapter(int courseId, int courseType)
        {
            string filter;
            string districtCode;
            _courseid = courseId;
            _courseType = courseType;
            tlChapter.CourseType = courseType;
            ShowMyCenter();
            filter = string.Empty;
            // Only paper courses filter by district. An empty DistrictCode setting is treated as
            // "0", which adds no district clause.
            if (dalHelper.IsPaperCourse(courseId))
            {
                districtCode = CusSettingHelper.GetSettingValue("DistrictCode");
                if (districtCode.Length == 0)
                {
                    districtCode = "0";
                }
                if (districtCode != "0")
                {
                    // Single quotes are doubled so the code stays a literal in the DataTable
                    // filter expression. For example, setting "3201" yields "cdistrictcode='3201'
                    // and 1=1".
                    filter = "cdistrictcode='" + districtCode.Replace("'", "''") + "'";
                }
                panDistrict.Visible = true;
                this.lblDistrict.Text = "地区：" + districtCode;
                // The label shows the code with a caption, while Tag keeps the bare code.
                this.lblDistrict.Tag = districtCode;
            }
            else
            {
                panDistrict.Visible = false;
            }
            if (filter.Length > 0)
            {
                filter += " and ";
            }
            // "1=1" keeps the expression valid whether or not a district clause precedes it. With
            // no district the whole filter is just "1=1".
            filter += "1=1";
            // Type 2 passes 0 as the second argument and every other type passes -1.
            tblChapter = dalHelper.LoadMyDoneChapter(courseId, courseType == 2 ? 0 : -1, true, filter);

            int i;
            DataRow[] rows = tblChapter.Select();
            DataRow row;
            for (i = 0; i < rows.Length; i++)
            {
                row = rows[i];
                // Mutates the cached rows so tree captions carry the progress. For example,
                // "Chapter 1" with iprocess 45 becomes "Chapter 1 45%".
                row["cchaptername"] = Convert.ToString(row["cchaptername"]) + " " + Convert.ToInt32(row["iprocess"]).ToString() + "%";
            }

            // The primary key is set before the tree is built, as building and clearing it can
            // select a node, and LoadMyProcessOfChapter then finds its row by node name; duplicate
            // ichapterid values would throw here.
            tblChapter.PrimaryKey = new DataColumn[] { tblChapter.Columns["ichapterid"] };

            //需要清除掉筛选条件，重新加载
            if (this.tlChapter.Nodes.Count > 0)
            {
                // Old nodes are removed so that reloading another course does not append to the
                // previous tree.
                this.tlChapter.Nodes.Clear();
            }
            // Two passes add top-level rows, first those whose iparentid is -1, then those whose
            // iparentid is 0.
            this.tlChapter.BuildNodes(null, tblChapter, "iparentid=-1", "iorder", "cchaptername", "ichapterid", false, true);
            this.tlChapter.BuildNodes(null, tblChapter, "iparentid=0", "iorder", "cchaptername", "ichapterid", false, true);
            if (this.tlChapter.Nodes.Count > 0)
            {
                // Selecting the first node loads its history. With an empty tree, the grid rows
                // are cleared instead so the previous course's history does not linger.
                this.tlChapter.SelectedNode = this.tlChapter.Nodes[0];
                this.tlChapter.Nodes[0].Expand();
            }
            else if (gridLog.DataSource != null)
            {
                (gridLog.DataSource as DataTable).Rows.Clear();
            }
            RefreshTotalProcess();
        }

        /// <summary>
        /// 刷新总体进度
        /// </summary>
        private void RefreshTotalProcess()
        {
            int done, total, correctCount;
            dalHelper.LoadMyDoneResultOfSubject(_courseid, _courseType, out done, out total, out correctCount);
            if (total > 0)
            {
                // Completion percent is rounded up. For example, done 1 of total 3 gives 33 plus 1
                // for the remainder, so 34. When total is 0, both bars keep their old values.
                pbPersentCount.Value = done == 0 ? 0 : ((done * 100 / total) + (done * 100 % total == 0 ? 0 : 1));
                // Shows the share of done answers that were not correct. For example, done 10 with
                // correctCount 7 gives 30.
                pbPersentCorrect.Value = done == 0 ? 0 : (((done - correctCount) * 100) / done);
            }
        }

        /// <summary>
        /// 刷新子章节进度
        /// </summary>
        public void LoadMyProcessOfChapter()
        {
            // The center panel is made visible again before the refresh, in case the test panel
            // was showing.
            ShowMyCenter();
            if (tlChapter.SelectedNode != null)
            {
                LoadMyProcessOfChapter(tlChapter.SelectedNode);
            }
            RefreshTotalProcess();
        }

        /// <summary>
        ///刷新某一节进度
        /// </summary>
        /// <param name="node">指定一节点</param>
        private void LoadMyProcessOfChapter(TreeNode node)
        {
            DataTable logs;
            DataRow row;
            // Rows are cleared first, so a node without a matching row leaves an empty grid.
            if (gridLog.DataSource != null)
            {
                (gridLog.DataSource as DataTable).Rows.Clear();
            }
            // Find needs the primary key set in LoadChapter. The node's Name is matched against
            // ichapterid.
            row = tblChapter.Rows.Find(node.Name);
            if (row == null)
            {
                return;
            }
            // The third argument tells whether the node has children, and the fourth is the row's
            // iparentid.
            logs = dalHelper.LoadMyDoneResult(_courseid, _courseType, node.Nodes.Count > 0, Convert.ToInt32(row["iparentid"]), true);
            gridLog.DataSource = logs;
        }

        private void gridLog_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            bool allowTest;
            int chapterid;
            string cChapterName;
            frmAskForTestExam frm;
            frmRegister frmr;
            frmAskForTestMode f;

            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            allowTest = Convert.ToBoolean(gridLog["bAllowTest", e.RowIndex].Value);
            // A row that does not allow testing asks the user to confirm, then opens registration.
            // After OK, the form's course type replaces _courseType and the whole view reloads.
            if (!allowTest)
            {
                frm = new frmAskForTestExam();
                if (frm.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }
                frmr = new frmRegister(_courseid, dalHelper.GetCourseName(_courseid));
                // ShowDialog on a disposed form throws ObjectDisposedException, so a form already
                // disposed by the time it is built ends the handler here.
                if (frmr.IsDisposed)
                {
                    return;
                }
                if (frmr.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                _courseType = frmr.CourseType;
                LoadChapter(_courseid, _courseType);
                return;
            }
            
            chapterid = Convert.ToInt32(gridLog["ichapterid", e.RowIndex].Value);

            // Only chapters whose tblChapter row has itype=1 offer the mode prompt, and Yes calls
            // StartExam. Any other answer or type falls through to opening the chapter in the test
            // panel.
            if (tblChapter.Select("ichapterid=" + chapterid.ToString() + " and itype=1").Length > 0)
            {
                cChapterName = Convert.ToString(gridLog["cchaptername", e.RowIndex].Value);
                f = new frmAskForTestMode(cChapterName);
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    this.StartExam(chapterid, cChapterName);
                    return;
                }
            }

            // The finally block closes the wait dialog even when opening throws, and the message
            // box shows the exception text.
            AppFun.CreateWaitDialog("正在加载，请稍候...");
            try
            {
                // Opens the chapter with subject id 0.
                this.OpenModuleInExamPanle(chapterid, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
            finally { AppFun.StopWaitDialog(); }

        }

        private void panTest_BackButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the refresh is swallowed so that returning from the test
                // panel does not raise an error.
                this.LoadMyProcessOfChapter();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 显示练习中心
        /// </summary>
        private void ShowMyCenter()
        {
            if (_showSubject)
            {
                panCenter.Visible = true;
                panTest.Visible = false;
                _showSubject = false;
            }
        }

        /// <summary>
        /// 显示指定的章节练习模块
        /// </summary>
        /// <param name="chapterid"></param>
        private void OpenModuleInExamPanle(int chapterid, int subjectId)
        {
            // panTest takes panCenter's bounds so it occupies exactly the same area.
            panTest.Location = this.panCenter.Location;
            panTest.Size = this.panCenter.Size;
            this.panCenter.SendToBack();
            panTest.Visible = true;
            this.panCenter.Visible = false;
            _showSubject = true;
            // Chapters are reloaded in panTest only when the course id or type differs from what
            // it already holds; otherwise its loaded data is reused.
            if (panTest.CourseId != _courseid || panTest.CourseType != _courseType)
            {
                panTest.LoadChapter(_courseid, _courseType, false);
            }
            // History always loads for the requested chapter, even when the chapter reload above
            // was skipped.
            panTest.LoadTestHistory(chapterid, subjectId, true);
        }
    }
}
