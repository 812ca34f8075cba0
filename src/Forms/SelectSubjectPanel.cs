/*
 * Shows a chapter tree for one course and lists the practice questions of the selected chapter,
 * set up for sequential practice, random practice or wrong-question redo. The constructor sets the
 * layout for that mode. LoadChapter reads chapters from CourseHelper, filters them by the district
 * setting and adds question counts to their names, then either rebuilds the tree or only updates
 * node texts. RefreshData picks between these two paths, and ShowPanel switches between the
 * chapter panel and the question panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json.Linq;
using TALVITOR.BLLClient;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    public partial class SelectSubjectPanel : UserControl
    {
        #region 变量声明

        /// <summary>
        /// Created on the first LoadChapter call, so every chapter query needs LoadChapter to run
        /// first.
        /// </summary>
        private CourseHelper dalHelper;

        /// <summary>
        /// Chapter rows from the last load, keyed by ichapterid; cchaptername already carries the
        /// "(count)" suffix.
        /// </summary>
        private DataTable tblChapter;

        /// <summary>
        /// 当前显示的Panel
        /// 
        ///     0.章节
        ///     1.试题显示
        /// </summary>
        int showpanel = 0;

        //获取显示类型 0：顺序练习 1：随机练习 2：错题重做
        private int _selectType;

        private int _courseid;

        private int _coursetype;

        private Point location_bak;

        private Size size_bak;
        #endregion

        #region 属性

        /// <summary>
        /// 当前正在测试的科目编号
        /// </summary>
        public int CourseId
        {
            get { return _courseid; }
        }

        /// <summary>
        /// Any value other than 0 or 1 gives the wrong-question redo name.
        /// </summary>
        string SelectTypeName
        {
            get
            {
                switch (_selectType)
                {
                    case 0:
                        return "顺序练习";
                    case 1:
                        return "随机练习";
                    default:
                        return "错题重做";
                }
            }
        }

        /// <summary>
        /// The list lives inside the embedded question panel, so callers read it from there.
        /// </summary>
        public SubjectList SubjectList
        {
            get { return this.subjectShowPanel1.subjectList; }
        }

        #endregion

        #region 方法

        Control ctlParent;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="selectType">0.顺序练习  1.随机练习  2.错题重做</param>
        public SelectSubjectPanel(int selectType)
        {
            InitializeComponent();

            this._selectType = selectType;

            location_bak = Point.Empty; 
            size_bak = Size.Empty;

            // Values outside 0–2 leave the designer layout unchanged.
            switch (selectType)
            {
                case 0:
                    this.lblLeftTitle.Text = @"选择题目类别";
                    this.panError.Visible = true;
                    this.rbErrStatus0.Visible = this.rbErrStatus1.Visible = true;
                    this.grid.Columns["isubjectid"].Visible = true;
                    break;
                case 1:
                    this.lblLeftTitle.Text = @"选择章节";
                    this.btnShowEbbinghaus.Visible = true;

                    // Moves the count labels right of the newly shown button with a 5px gap;
                    // lblTotalCount overlaps its caption by 5px.
                    kryptonLabel2.Left = btnShowEbbinghaus.Left + btnShowEbbinghaus.Width + 5;
                    lblTotalCount.Left = kryptonLabel2.Left + kryptonLabel2.Width - 5;
                    break;
                case 2:
                    this.lblLeftTitle.Text = @"错题重做";
                    this.btnShowEbbinghaus.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// 根据输入的参数，判断点击对应的按钮方法需要调用的内容
        /// </summary>
        /// <param name="panelIndex"></param>
        void ShowPanel(int panelIndex)
        {
            // Any nonzero index shows the question list; 0 goes back to chapters and refreshes
            // their counts.
            if (panelIndex != 0)
            {
                this.pan2.Visible = true;// 显示试题列表
                this.pan1.Visible = false;
            }
            else
            {
                this.pan1.Visible = true;
                this.pan2.Visible = false;
                LoadChapter(_courseid, _coursetype, true);
            }
            this.showpanel = panelIndex;
            LoadSubject(tlChapter.SelectedNode);
        }

        /// <summary>
        /// Same course and unchanged district: update counts in place and keep the tree and its
        /// selection. Otherwise the tree is rebuilt.
        /// </summary>
        public void RefreshData(int courseId, int courseType)
        {
            if (_courseid == courseId)
            {
                // Tag holds the district used at the last load, or null for a course without
                // districts, so a changed setting forces a full rebuild.
                if (lblDistrict.Tag == null || lblDistrict.Tag.ToString() == CusSettingHelper.GetSettingValue("district"))
                {
                    LoadChapter(courseId, courseType, true);
                    LoadSubject();
                    return;
                }
            }

            LoadChapter(courseId, courseType, false);
        }

        /// <summary>
        /// Overload that always rebuilds the tree.
        /// </summary>
        public void LoadChapter(int courseId, int courseType)
        {
            LoadChapter(courseId, courseType, false);
        }

        /// <summary>
        /// 装载章节树
        /// </summary>
        /// <param name="courseId"></param>
        /// <param name="courseType"></param>
        public void LoadChapter(int courseId, int courseType, bool justRefreshCount)
        {
            this._courseid = courseId;
            this._coursetype = courseType;

            // Page size is read once, when the helper is first created, and parsed as base 10.
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
                subjectShowPanel1.PageSize = Convert.ToInt32(CusSettingHelper.GetSettingValue("pagesize"), 10);
            }

            tlChapter.CourseType = courseType;

            string strFilter = string.Empty;
            // Only district courses show the district bar and may filter chapters.
            if (dalHelper.IsDistrictCourse(courseId))
            {
                string district = CusSettingHelper.GetSettingValue("district");
                // An empty setting counts as "全部" (all), which applies no filter.
                if (district.Length == 0)
                    district = "全部";
                if (district != "全部")
                    strFilter = "cdistrict='" + district + "'";

                panDistrict.Visible = true;
                // The tree ends at the district bar; without the bar it runs to the bottom of
                // panLeft.
                tlChapter.Height = panDistrict.Top - tlChapter.Top;
                lblDistrict.Text = "地区：" + district;
                lblDistrict.Tag = district;
            }
            else
            {
                tlChapter.Height = panLeft.Height - tlChapter.Top;
                panDistrict.Visible = false;
                lblDistrict.Tag = null;
            }

            // Course type 2 asks for chapter type 0; any other type asks for -1. The mode is sent
            // 1-based (0→1, 1→2, 2→3).
            int chapterType = courseType == 2 ? 0 : -1;
            tblChapter = dalHelper.GetChapterByCourse(courseId, chapterType, this._selectType + 1, strFilter);

            // FindNode and the tree loading match rows by ichapterid, so a key is set when the
            // query gives none.
            if (tblChapter.PrimaryKey.Length == 0)
                tblChapter.PrimaryKey = new DataColumn[] { tblChapter.Columns["ichapterid"] };

            //章节名称后附加题数
            foreach (DataRow row in tblChapter.Select())
            {
                // For example, "Ch1" with iexamnum 5 becomes "Ch1(5)".
                row["cchaptername"] = row["cchaptername"].ToString() + "(" + Convert.ToInt32(row["iexamnum"]).ToString() + ")";
            }

            // Count-only path: changes only the text of existing nodes. The tree structure and the
            // selected node stay as they are.
            if (justRefreshCount)
            {
                //刷新各章题数
                foreach (DataRow row in tblChapter.Select(strFilter, string.Empty))
                {
                    // The search starts under the root "全部章节" node, at Nodes[0].
                    TreeNode node = FindNode(tlChapter.Nodes[0], Convert.ToInt32(row["ichapterid"]));
                    if (node != null)
                        node.Text = row["cchaptername"].ToString();
                }
                return;
            }

            if (tlChapter.Nodes.Count > 0)
                tlChapter.Nodes.Clear();

            // The root's Tag is an empty string and stands for all chapters.
            TreeNode parentNode = tlChapter.Nodes.Add(string.Empty, "全部章节");
            parentNode.Tag = string.Empty;
            parentNode.ImageIndex = 0;
            parentNode.SelectedImageIndex = 0;
            // Fills the tree twice, once with each parent-key column (ichapterpid, then
            // ischapterpid).
            tlChapter.LoadTree(parentNode, tblChapter, "ichapterpid", "sschapterid", "cchaptername", "ichapterid", false, true);
            tlChapter.LoadTree(parentNode, tblChapter, "ischapterpid", "sschapterid", "cchaptername", "ichapterid", false, true);

            // A full rebuild always returns to the chapter panel.
            if (showpanel >= 1)
            {
                this.pan1.Visible = true;
                this.pan2.Visible = false;
                showpanel = 0;
            }

            // Selects the root, so the question list first shows all chapters.
            if (tlChapter.Nodes.Count > 0)
                tlChapter.SelectedNode = tlChapter.Nodes[0];

            LoadSubject();
        }

        /// <summary>
        /// Searches the subtree depth-first and returns the first node whose Tag converts to the
        /// id. It returns null if no node matches, and the parent node itself is never tested.
        /// </summary>
        TreeNode FindNode(TreeNode parentNode, int ichapterId)
        {
            TreeNode findNode;
            TreeNode retNode = null;
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (Convert.ToInt32(node.Tag) == ichapterId)
                {
                    retNode = node;
                    break;
                }
                else if (node.Nodes.Count > 0)
                {
                    findNode = FindNode(node, ichapterId);
                    if (findNode != null) { retNode  = findNode; break; }
                }
            }
            return retNode;
        }

        #endregion

        /// <summary>
        /// Reloads questions for whichever chapter node is selected now.
        /// </summary>
        public void LoadSubject()
        {
            LoadSubject(tlChapter.SelectedNode);
        }

        #region 控件


        #endregion
    }
}
