/*
 * A Windows Forms user control that shows a course's chapter tree on the left and that chapter's
 * exercise list on the right. LoadChapter has to run first. It creates the CourseHelper, fetches
 * the chapter table, appends each chapter's subject count to its name, builds the tree and selects
 * the first node. Selecting a node raises tlChapter_AfterSelect, which may overlay a
 * mode-selection panel and, while the auto-load flag is set, calls LoadSubject. LoadSubject turns
 * the node into a chapterid filter, hands it to the subject panel, and then chooses between
 * showing the list and showing the warning panel.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CL.BLLClient;
using CL.Entity;
using CL.Utility;
using CL.Utility.Config;
using System.Data;
using CL.Utility.ZipOrRar;
using System.Drawing;
using System.Diagnostics;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa.Forms
{
    /// <summary>
    /// 做题客户端主面板用户控件
    /// </summary>
    public partial class TestPanel_old : UserControl
    {
        /// <summary>
        /// Created lazily on the first LoadChapter call. LoadSubject uses it for type-0 courses, so
        /// LoadChapter must run before any subject is loaded.
        /// </summary>
        CourseHelper dalHelper;

        /// <summary>
        /// Chapter rows for the loaded course, with the subject count already appended to each
        /// name. After LoadChapter it is keyed by chapterid, which Rows.Find in LoadSubject depends
        /// on.
        /// </summary>
        DataTable tblChapter;

        /// <summary>
        /// 当前载入的课程编号
        /// </summary>
        int _courseid;
        /// <summary>
        /// Stays 0 until LoadChapter stores the course id.
        /// </summary>
        public int CourseId
        {
            get
            {
                return _courseid ;
            }
        }


        /// <summary>
        /// 当前载入的课程类型
        /// </summary>
        int _courseType;
        /// <summary>
        /// Reads -1 from construction until LoadChapter sets a real type.
        /// </summary>
        public int CourseType
        {
            get
            {
                return _courseType ;
            }
        }

        /// <summary>
        /// 是否显示历史答题记录
        /// </summary>
        bool _showHistoryAnswer ;

        /// <summary>
        /// 是否正在加载历史记录
        /// </summary>
        bool _loadingHistory;

        /// <summary>
        /// 选中节点后是否自动加载习题
        /// </summary>
        bool _autoShowSubjectAfterSelectedTreeNode;

        /// <summary>
        /// 题库中共有多少习题
        /// </summary>
        int totalcount;

        /// <summary>
        /// 是否正在加载各个章节的习题数量
        /// </summary>
        bool loading_count;

        /// <summary>
        /// 当前所处的主父窗体，暂时没有用到。
        /// </summary>
        Control ctlParent;

        /// <summary>
        /// 返回习题列表界面的列表
        /// </summary>
        public SubjectList SubjectList
        {
            get
            {
                // Exposes the list owned by the embedded subject panel rather than a separate copy
                // held by this control.
                return subjectShowPanel1.subjectList;
            }
        }

        /// <summary>
        /// Hidden from the designer's property grid, so the designer does not try to serialise the
        /// child panel through this property.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public SubjectShowPanel SubjectShowPanel
        {
            get
            {
                return subjectShowPanel1;
            }
        }


        /// <summary>
        /// 用于保存返回之前的大小
        /// </summary>
        Point location_bak = Point.Empty;
        Size size_bak = Size.Empty;

        /// <summary>
        /// 用于保存上一次做题的章节编号
        /// </summary>
        int preTestChapterId;

        private System.ComponentModel.IContainer components = null;
        private KryptonPanel panLeft;
        private CLTreeView tlChapter;
        private KryptonPanel panLeftTitle;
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
        private KryptonPanel panDistrict;
        private KryptonLinkLabel lnkBack;
        private KryptonLinkLabel lnkReDownload;
        private KryptonLinkLabel lnkSearchSubject;
        private KryptonBorderEdge kryptonBorderEdge5;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge6;
        private KryptonBorderEdge kryptonBorderEdge7;
        private KryptonButton btnRegist;
        private KryptonButton btnContinue;
        private KryptonLabel lblDistrictCaption;
        private KryptonLabel lblDistrict;
        private KryptonLinkLabel lnkChangeDistrict;

        /// <summary>
        /// 构造方法
        /// </summary>
        public TestPanel_old()
        {
          
            InitializeComponent();
            // The handler runs on parent changes, despite its name. Any exception it raises is
            // swallowed so that reparenting the control never fails.
            this.ParentChanged += new EventHandler(TestPanel_VisibleChanged);
            _autoShowSubjectAfterSelectedTreeNode = true;
            _courseType = -1;
        }

        void TestPanel_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                Action();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 根据指定的 id 加载章节资料
        /// </summary>
        /// <param name="courseId"></param>
        public void LoadChapter(int courseId, int courseType, bool loadSubjectAfterLoad)
        {
            // One-time setup: the helper and the zoom level read from the SubjectZoomLevel setting
            // are initialised only on the first load.
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
                subjectShowPanel1.ZoomLevel = StringHelper.ToInt(ConfigHelper.GetValue("SubjectZoomLevel"), 10);
            }

            _courseid = courseId;
            _courseType = courseType;
            tlChapter.CourseType = courseType;

            string districtName = string.Empty;

            // For district courses, the district panel is shown and the tree is shortened to end
            // at its top edge. Otherwise the tree stretches to the bottom of the left panel.
            if (dalHelper.IsDistrictCourse(courseId))
            {
                string district = ConfigHelper.GetValue("DistrictName");
                // An empty setting is treated as the unknown-district label. Only a known district
                // is wrapped in brackets and passed on to the chapter query.
                if (district.Length == 0) district = "未知区域";

                if (district != "未知区域")
                    districtName = "【" + district + "】";

                panDistrict.Visible = true;
                tlChapter.Height = panDistrict.Top - tlChapter.Top;

                lblDistrict.Text = "当前在做" + district;
                lblDistrict.Tag = district;
            }
            else
            {
                tlChapter.Height = panLeft.Height - tlChapter.Top;
                panDistrict.Visible = false;
            }

            // Course type 2 passes 0 as the second argument; every other type passes -1.
            tblChapter = dalHelper.GetChapterList(courseId, (courseType == 2) ? 0 : -1, true, districtName);


            #region 在章节名称后显示习题数量

            DataRow[] rows = tblChapter.Select();
            foreach (DataRow row in rows)
            {
                // Rewrites the name column in place, so tree captions carry the count. For
                // example, a chapter named Algebra with subjectcount 12 becomes Algebra(12).
                row["name"] = row["name"].ToString() + "(" + UtilityHelper.NumberToInt(row["subjectcount"]).ToString() + ")";
            }

            #endregion


            // Stored before the tree is built, because selecting the first node below raises
            // AfterSelect, which checks this flag to decide whether to load subjects.
            this._autoShowSubjectAfterSelectedTreeNode = loadSubjectAfterLoad;


            #region 加载章节树并定位到第一个章节
            try
            {
                if (tlChapter.Nodes.Count > 0)
                    tlChapter.Nodes.Clear();

                // Roots come from two filters: rows with parentid 0 first, then rows with a
                // negative parentid, appended after them.
                tlChapter.LoadTreeNodes(null, tblChapter, "parentid=0", "parentid", "name", "chapterid", false, true);
                tlChapter.LoadTreeNodes(null, tblChapter, "parentid<0", "parentid", "name", "chapterid", false, true);

                //给数据集引入主键
                tblChapter.PrimaryKey = new DataColumn[]
                {
                     tblChapter.Columns["chapterid"]
                };

                if (tlChapter.Nodes.Count > 0)
                {
                    tlChapter.SelectedNode = tlChapter.Nodes[0];
                    tlChapter.Nodes[0].Expand();
                }
                else
                {
                    // With no chapters there is nothing to select, so the subject list is taken
                    // out of history mode directly.
                    subjectShowPanel1.subjectList.ShowHistoryMode(false);
                }
            }
            finally
            {
                // Restored to true even if tree loading throws, so later manual clicks still load
                // subjects.
                _autoShowSubjectAfterSelectedTreeNode = true;
            }

            #endregion

            RefreshTotalProcess(null);

        }

        /// <summary>
        /// 加载指定章节里的题目
        /// </summary>
        /// <param name="node"></param>
        public void LoadSubject(TreeNode node)
        {
            // Uses the stored history flag; the AfterSelect path instead always passes true.
            LoadSubject(node, _showHistoryAnswer);
        }

        /// <summary>
        /// 加载指定章节里的题目
        /// </summary>
        /// <param name="node"></param>
        public void LoadSubject(TreeNode node, bool showHistoryAnswer)
        {
            string wheres = string.Empty;

            // A parent node is expanded into its direct child chapters of the same course. For
            // example, children 3, 4 and 5 give "chapterid in (3,4,5)", a single child 3 gives
            // "chapterid=3", and no children returns without changing the display. A node whose
            // Tag is not in the table also returns early.
            if (node.Nodes.Count > 0)
            {
                DataRow row = tblChapter.Rows.Find(node.Tag);
                if (row == null)
                    return;

                // The node's Name is used as the parent id here, while its Tag is the key for Find
                // above.
                DataRow[] rows = tblChapter.Select("parentid=" + node.Name + " and courseid=" + row["courseid"].ToString());

                if (rows.Length > 1)
                {
                    StringBuilder ids = new StringBuilder();
                    foreach (DataRow subrow in rows)
                    {
                        if (ids.Length > 0)
                            ids.Append(",");
                        ids.Append(subrow["chapterid"].ToString());
                    }

                    wheres = "chapterid in (" + ids.ToString() + ")";
                }
                else if (rows.Length == 1)
                {
                    wheres = "chapterid=" + rows[0]["chapterid"].ToString();
                }
                else
                {
                    return;
                }
            }
            else
            {
                // A leaf filters on its own Tag.
                wheres = "chapterid=" + node.Tag.ToString();
            }

            // Type-0 courses also restrict by course id and by the helper's screening condition.
            // For example, this gives "chapterid=7 and courseid=5 and (...)" before the ordering
            // clause is added.
            if (_courseType == 0)
            {
                wheres = wheres + " and courseid=" + _courseid.ToString() + " and (" + dalHelper.GetSubjectScreenSql(true) + ")";
            }

            // The panel is made visible before loading, but it may be hidden again below once the
            // result count is known.
            if (!subjectShowPanel1.Visible)
                subjectShowPanel1.Visible = true;

            subjectShowPanel1.LoadSubjectList(wheres + " order by subjectid", showHistoryAnswer, "SubjectChapterList");

            SetShowAnswerButtonStatus();

            // Positive course types always show the list, even when it is empty. Other types show
            // the warning panel instead whenever no items were loaded.
            if (_courseType > 0)
            {
                subjectShowPanel1.Visible = true;
                picWarning.Visible = false;
            }
            else if (subjectShowPanel1.subjectList.Items.Count != 0)
            {
                subjectShowPanel1.Visible = true;
                picWarning.Visible = false;
            }
            else
            {
                picWarning.Visible = true;
                subjectShowPanel1.Visible = false;
            }
        }

        #region 修复指定章节 的当前已显示习题列表中没有数据，但状态是已加载的状态

        /// <summary>
        /// 修复指定章节 的当前已显示习题列表中没有数据，但状态是已加载的状态。此时将导致不会加载数据。
        /// </summary>
        public void RepairErrorSubjectListInThread(object sender, EventArgs e)
        {
            // Reloads the selected chapter with the stored history flag. It does nothing when no
            // node is selected.
            if (tlChapter.SelectedNode != null)
                LoadSubject(tlChapter.SelectedNode);
        }

        #endregion

        #region 更新总体做题进度信息

        /// <summary>
        /// 更新总体做题进度信息
        /// </summary>
        /// <param name="state"></param>
        private void RefreshTotalProcess(object state)
        {
            this.loading_count = true;
            try
            {
            }
            finally
            {
                this.loading_count = false;
            }
        }
        #endregion

        #region 点击章节切换第习题列表

        /// <summary>
        /// 点击章节切换第习题列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlChapter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The mode panel is overlaid only when history is not loading, the node has no
                // child nodes in the tree, and the table still holds rows whose parentid equals
                // this node's Tag with a non-negative chapterid.
                if (!this._loadingHistory
                    && e.Node.Nodes.Count == 0
                    && tblChapter.Select("parentid=" + e.Node.Tag.ToString() + " and chapterid>=0").Length > 0)
                {
                    lblCourseTitleForSelect.Text = "当前章节:" + e.Node.Text;
                    // The overlay sits at panSubClass's position. It takes the subject panel's
                    // width and that panel's height minus panSubClass's top.
                    panSelectMode.Location = panSubClass.Location;
                    panSelectMode.Size = new Size(subjectShowPanel1.Width,
                       subjectShowPanel1.Height - panSubClass.Top);
                    panSelectMode.Visible = true;
                    panSelectMode.BringToFront();
                }
                else if (panSelectMode.Visible)
                {
                    panSelectMode.Visible = false;
                }

                // This is the flag LoadChapter clears while it builds the tree, so selecting the
                // first node there loads subjects only when the caller asked for it.
                if (this._autoShowSubjectAfterSelectedTreeNode)
                    LoadSubject(e.Node, true);

                Trace.WriteLine(".tlChapter_AfterSelect");
            }
            catch (Exception e1)
            {
                // Any failure, including AfterSelect firing before LoadChapter has filled
                // tblChapter, is logged rather than propagated into the tree control.
                ExceptionHelper.WriteException(e1.ToString(), "世村右区>");
            }

        }

        #endregion

        #region 缩小与放大


        private void lnkZoomout_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // Zoom errors are swallowed, so a click that cannot zoom further simply has no
                // effect.
                subjectShowPanel1.ZoomOut();
            }
            catch
            { }
        }

        private void lnkZoomin_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                subjectShowPanel1.ZoomIn();
            }
            catch
            {             }
        }



        #endregion

    
        private void lnkCalc_LinkClicked(object sender, EventArgs e)
        {
            // Hands the name to Util.RunFile and leaves it to that helper to resolve and start it.
            Util.RunFile("计算器");
        }

     
    }
}
