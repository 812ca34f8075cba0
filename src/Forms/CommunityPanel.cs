/*
 * A user control that shows, for one course, a tree of the chapters a user has practiced and the
 * questions under the selected chapter. The constructor's type sets the title, either favorited or
 * wrong questions. LoadChapter is the entry point. On first use it creates the data helper, reads
 * the page size and prunes stale records through RepairDB. It then fetches the chapter table and
 * either rebuilds the tree or only updates node texts. RefreshData chooses between those two
 * modes, ShowPanel switches between the two content panels, and after a rebuild or a panel switch
 * the selected node's questions are loaded.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TALVITOR.Utility.Con;

namespace MellaZa.Forms
{
    public partial class CommunityPanel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created lazily on the first LoadChapter call, and RepairDB runs right after it is
        /// created.
        /// </summary>
        TALVITOR.BLLClient.CourseHelper dalHelper;
        /// <summary>
        /// Chapter table of the latest load; LoadChapter keeps the previous one only long enough to
        /// compare it with the new one, then disposes it.
        /// </summary>
        DataTable tblChapter;
        /// <summary>
        /// Index of the visible panel: 0 for pan0, 1 or more for pan2.
        /// </summary>
        int showpanel;
        int _selectType;
        int _courseid;//课程ID
        int _coursetype;//课程类型
        System.Windows.Forms.Control ctlParent;
        System.Drawing.Point location_bak;
        System.Drawing.Size size_bak;

        #region 属性
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pan0;

        /// <summary>
        /// 当前正在学的课程ID
        /// </summary>
        public int CourseId
        {
            get
            {
                return _courseid;
            }
        }

        /// <summary>
        /// Any value other than 0 yields the wrong-question name, while the constructor leaves the
        /// title unchanged for values other than 0 and 1.
        /// </summary>
        private string SelectTypeName
        {
            get
            {
                if (_selectType == 0)
                {
                    return "收藏的题";
                }
                return "错题";
            }
        }

        public SubjectList SubjectList
        {
            get
            {
                return subjectShowPanel1.subjectList;
            }
        }
        #endregion

        public CommunityPanel(int selectType)
        {
            InitializeComponent();
            this._selectType = selectType;
            switch (selectType)
            {
                case 0: lblLeftTitle.Text = "收藏的题"; break;
                case 1: lblLeftTitle.Text = "我做错的题"; break;
            }
        }

        #region 方法
        /// <summary>
        /// 修复数据
        /// </summary>
        void RepairDB()
        {
            // When CheckDBState returns true for the public chapter store, no cleanup runs.
            if (dalHelper.CheckDBState(StateConstraint.DBPublicOBJ, StockConstraint.DB_PUBLIC_CHAPTER))
            {
                return;
            }
            dalHelper.BeginTransaction();
            try
            {
                // Each delete removes records with cSelectedType 0 whose source chapter or subject
                // id has no match in the named table, so a subject id missing from any one of the
                // three subject tables is enough to delete the record.
                dalHelper.ExecQuery("delete from DB_PUBLIC.Sys_UserChapterSubject where (not exists(Select cid From DB_PUBLIC.Gc_SubjectChapter where cid=DB_PUBLIC.Sys_UserChapterSubject.iSourceId)) and cSelectedType=0");
                dalHelper.ExecQuery("delete from DB_PUBLIC.Sys_UserChapterSubject where (not exists(Select id From DB_PUBLIC.Kt_Subject where id=DB_PUBLIC.Sys_UserChapterSubject.iSubjectId)) and cSelectedType=0");
                dalHelper.ExecQuery("delete from DB_PUBLIC.Sys_UserChapterSubject where (not exists(Select id From DB_PUBLIC_CS.TM_Subject where id=DB_PUBLIC.Sys_UserChapterSubject.iSubjectId)) and cSelectedType=0");
                dalHelper.ExecQuery("delete from DB_PUBLIC.Sys_UserChapterSubject where (not exists(Select id From DB_PUBLIC_ZZ.Z_Subject where id=DB_PUBLIC.Sys_UserChapterSubject.iSubjectId)) and cSelectedType=0");
                dalHelper.CommitTransaction();
            }
            catch
            {
                // A failing statement rolls back all four deletes and the exception is swallowed,
                // so loading continues with the data unchanged.
                dalHelper.RollbackTransaction();
            }
        }
        /// <summary>
        /// 切换Panel
        /// </summary>
        /// <param name="panelIndex">面板索引</param>
        void ShowPanel(int panelIndex)
        {
            // Showing pan0 reloads chapters in count-only mode, which does not load questions
            // itself, so the LoadSubject call below covers both branches.
            switch (panelIndex)
            {
                case 0:
                    pan0.Visible = true;
                    pan2.Visible = false;
                    this.LoadChapter(_courseid, _coursetype, true);
                    break;
                default:
                    pan2.Visible = true;
                    pan0.Visible = false;
                    break;
            }
            this.showpanel = panelIndex;
            this.LoadSubject(this.tlChapter.SelectedNode);
        }

        /// <summary>
        /// 刷新数据
        /// 刷新了章节信息
        /// 如果树中为增加章节就加载，否则只更新数量
        /// </summary>
        /// <param name="courseId">课程ID</param>
        /// <param name="courseType">课程类型</param>
        public void RefreshData(int courseId, int courseType)
        {
            // A different course always gets a full tree rebuild.
            if (this._courseid != courseId)
            {
                LoadChapter(courseId, courseType, false);
            }
            else
            {
                // For the same course, a null Tag means a non-district course and a Tag equal to
                // the current setting means the district filter is unchanged. In both cases only
                // node texts are refreshed and questions reloaded. A changed setting forces a
                // rebuild with the new filter.
                if (lblDistrict.Tag == null || lblDistrict.Tag.ToString() == TALVITOR.BLLClient.CusSettingHelper.GetSettingValue("我做过的卷"))
                {
                    LoadChapter(courseId, courseType, true);
                    LoadSubject();
                }
                else
                {
                    LoadChapter(courseId, courseType, false);
                }
            }
        }
        /// <summary>
        /// 加载章节
        /// </summary>
        public void LoadChapter(int courseId, int courseType)
        {
            LoadChapter(courseId, courseType, false);
        }
        /// <summary>
        /// 按照一定要求加载章节
        /// </summary>
        /// <param name="courseId">课程ID</param>
        /// <param name="courseType">课程类型</param>
        /// <param name="justRefreshCount">仅刷新数量</param>
        public void LoadChapter(int courseId, int courseType, bool justRefreshCount)
        {
            DataRow[] rows = null;
            string sqlCondition = null;
            string district = null;
            DataTable tnode = null;
            DataRow crow = null;
            DataRow[] rownode = null;
            DataRow pkcrow = null, ckcrow = null;
            TreeNode curnode = null, findnode = null;
            if (dalHelper == null)
            {
                dalHelper = new TALVITOR.BLLClient.CourseHelper();
                // The page size is read once, as a base-10 integer, from a setting; a non-numeric
                // value throws here.
                subjectShowPanel1.PageSize = Convert.ToInt32(TALVITOR.BLLClient.CusSettingHelper.GetSettingValue(""), 10);
                RepairDB();
            }
            _courseid = courseId;
            this._coursetype = courseType;
            tlChapter.CourseType = courseType;
            sqlCondition = string.Empty;
            // For district courses the district setting becomes the query filter with single
            // quotes doubled. It is also stored in lblDistrict.Tag so RefreshData can later detect
            // a change.
            if (dalHelper.IsDistrictCourse(courseId))
            {
                district = TALVITOR.BLLClient.CusSettingHelper.GetSettingValue("我做过的卷");
                if (district.Length == 0)
                {
                    district = "";
                }
                if (district != "")
                {
                    sqlCondition = "" + district.Replace("'", "''") + "";
                }
                panDistrict.Visible = true;
                // The tree is shortened to end where the district panel starts; otherwise it
                // extends to the bottom of panLeft.
                tlChapter.Height = panDistrict.Top - tlChapter.Top;
                lblDistrict.Text = "我做的章节练习" + district;
                lblDistrict.Tag = district;
            }
            else
            {
                tlChapter.Height = panLeft.Height - tlChapter.Top;
                panDistrict.Visible = false;
                lblDistrict.Tag = null;
            }
            // Keeps the old table for the count-only comparison below.
            tnode = tblChapter;
            // Course type 2 passes 0 and any other type passes -1; the checked radio button picks
            // 11 or 12.
            tblChapter = dalHelper.GetCourseChaptersByResult(courseId, courseType == 2 ? 0 : -1, rbShowType0.Checked ? 11 : 12, sqlCondition);
            rows = tblChapter.Select();
            // Each row's iId, later used as node text, is rebuilt from itself and the row's
            // courseware id, so the count-only comparison sees a change in either.
            for (int i = 0; i < rows.Length; i++)
            {
                crow = rows[i];
                crow["iId"] = Convert.ToString(crow["iId"]) + "" + Convert.ToInt32(crow["iCourseWareId"]).ToString() + "";
            }
            // Count-only mode needs a previous table; on the first call tnode is null and a full
            // rebuild happens even when only a refresh was asked for.
            if (justRefreshCount && tnode != null)
            {
                // Rows are matched by iPID, so that column's values must be unique in the old
                // table for the key to be set.
                if (tnode.PrimaryKey.Length == 0)
                {
                    tnode.PrimaryKey = new DataColumn[] { tnode.Columns["iPID"] };
                }
                rownode = tblChapter.Select(sqlCondition, string.Empty);
                for (int i = 0; i < rownode.Length; i++)
                {
                    pkcrow = rownode[i];
                    ckcrow = tnode.Rows.Find(pkcrow["iPID"]);
                    // Chapters absent from the old table are skipped; they appear only after a
                    // full rebuild.
                    if (ckcrow == null)
                    {
                        continue;
                    }
                    if (Convert.ToString(pkcrow["iId"]) != Convert.ToString(ckcrow["iId"]))
                    {
                        // The search starts at the root node "已做章节", so every chapter is found.
                        findnode = FindNode(tlChapter.Nodes[0], Convert.ToInt32(pkcrow["iPID"]));
                        if (findnode != null)
                        {
                            findnode.Text = pkcrow["iId"].ToString();
                        }
                    }
                }
            }
            else
            {
                if (tlChapter.Nodes.Count > 0)
                {
                    tlChapter.Nodes.Clear();
                }
                // The root node has an empty Tag, and FillTreeNode hangs the chapters under it.
                curnode = tlChapter.Nodes.Add(string.Empty, "已做章节");
                curnode.Tag = string.Empty;
                curnode.ImageIndex = 0;
                curnode.SelectedImageIndex = 0;
                tlChapter.FillTreeNode(curnode, tblChapter, string.Empty, "CourseWareId", "iId", "iPID", false, true);
                // A rebuild always returns to pan0.
                if (showpanel >= 1)
                {
                    pan0.Visible = true;
                    pan2.Visible = false;
                    showpanel = 0;
                }
                if (tlChapter.Nodes.Count > 0)
                {
                    tlChapter.SelectedNode = tlChapter.Nodes[0];
                }
                LoadSubject();
            }
            // Disposed only here, after the comparison, because the count-only branch reads it.
            if (tnode != null)
            {
                tnode.Dispose();
            }
        }

        /// <summary>
        /// 查找节点
        /// </summary>
        /// <param name="parentNode">父节点</param>
        /// <param name="ichapterId">章节ID</param>
        /// <returns></returns>
        private TreeNode FindNode(TreeNode parentNode, int ichapterId)
        {
            TreeNode tnode = null;
            TreeNode findnote = null;
            // Depth-first search that returns the first match in pre-order, or null when no
            // descendant has the id.
            foreach (TreeNode node in parentNode.Nodes)
            {
                // Convert.ToInt32 on the Tag throws if the Tag is not numeric. Only the children of
                // parentNode are converted, so the root (empty-string Tag) can be passed in.
                if (Convert.ToInt32(node.Tag) == ichapterId)
                {
                    findnote = node; break;
                }
                else
                {
                    if (node.Nodes.Count > 0)
                    {
                        tnode = FindNode(node, ichapterId); 
                        if (tnode != null) { findnote=tnode;break; }
                    }
                }
            }
            return findnote;
        }
        /// <summary>
        /// 加载选中章节的题目信息
        /// </summary>
        public void LoadSubject()
        {
            this.LoadSubject(this.tlChapter.SelectedNode);
        }
        #endregion
    }
}
