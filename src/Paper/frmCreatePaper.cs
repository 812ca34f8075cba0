/*
 * Runs a dialog that builds a homework paper for one course. On construction it fills in a
 * proposed name, a reference score and a time value from CourseHelper, using settings when those
 * come back zero, and shows one checkbox for each subject type the course contains. The advanced
 * panel loads a checkable chapter tree on first use; checking a node also sets its descendants and
 * checks its ancestors. On confirm, CreatePaper turns the chosen chapters and types into a filter
 * string and asks CourseHelper for per-type counts and candidate rows. It then picks that many
 * distinct random rows per type and passes them to BuildNewPaper, whose returned id becomes
 * PaperId once the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using TALVITOR.BLLClient;
using TALVITOR.Entity;
using MellaZa.Forms;
using TALVITOR.Utility;

namespace MellaZa.Paper
{
    /// <summary>
    /// Only the constructor argument and the controls feed paper creation, and callers read the
    /// result through PaperName and PaperId.
    /// </summary>
    public class frmCreatePaper : BaseDialogForm
    {
        public string PaperName
        {
            // Reads the text box live, so it returns the same name that CreatePaper sent to
            // BuildNewPaper.
            get { return txtPaperName.Text; }
        }

        public int PaperId
        {
            // Stays 0 until BuildNewPaper returns, and btnEnter_Click treats 0 as a failed build.
            get { return _paperid; }
        }

        private int _courseId;
        private int _paperid;

        /// <summary>
        /// Stays false until LoadChapter runs, so a paper built without opening the advanced panel
        /// adds the condition that excludes chapters whose ChapterType is 1.
        /// </summary>
        private bool _includeChapterType1;

        private CourseHelper dalCourse = new CourseHelper();

        /// <summary>
        /// Re-entry guard for tv_AfterCheck, because setting Checked on a node inside that handler
        /// raises AfterCheck again.
        /// </summary>
        private bool startcheck;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 新建作业卷
        /// </summary>
        /// <param name="courseId">课程ID</param>
        public frmCreatePaper(int courseId)
        {
            InitializeComponent();
            _courseId = courseId;
            // Collapsed height with the advanced group hidden; btnAdvance_Click switches between
            // this and the expanded height.
            this.Height = 165;
            // Must follow InitializeComponent, because _init writes into the text boxes and
            // checkboxes it creates.
            _init();
        }

        private void _init()
        {
            txtPaperName.Text = dalCourse.BuildNewPaperName(_courseId);
            decimal relScore;
            int relItemNum;
            List<decimal> lstScore;
            List<int> lstItemNum;
            // The score and count come back as out values; a zero in either means nothing usable
            // was returned, and the settings below fill the gap.
            dalCourse.GetSubjectTypesOfPaper(_courseId, out relScore, out relItemNum, out lstScore, out lstItemNum);
            if (relScore == 0)
            {
                // 140 is the second argument given to TypeConvert, used when the setting value
                // does not convert.
                relScore = TypeConvert.ToDecimal(CusSettingHelper.GetSettingValue("当前作业卷参考满分"), 140);
            }
            if (relItemNum == 0)
            {
                relItemNum = TypeConvert.ToInt(CusSettingHelper.GetSettingValue("当前作业卷考试时间限制"), 150);
            }
            txtScore.Text = relScore.ToString("F");
            // The item count returned above is what appears in the time box.
            txtTime.Text = relItemNum.ToString();
            initType();
        }

        /// <summary>
        /// Lays the visible type checkboxes out in a left-to-right flow inside gbAdvance, using a
        /// moving left/top cursor. Boxes for types the course lacks stay hidden and keep their
        /// designer positions.
        /// </summary>
        private void initType()
        {
            // The cursor starts at chkType0's designer spot, so if the course has no
            // MultipleChoice items the next visible box takes that spot.
            int left = chkType0.Left;
            int top = chkType0.Top;
            if (dalCourse.ExistsSubjectTypeInCourse(_courseId, (int)SubjectType.MultipleChoice))
            {
                chkType0.Text = this.GetSubjectTypeName(SubjectType.MultipleChoice);
                chkType0.Enabled = true;
                chkType0.Visible = true;
                chkType0.Checked = true;
                // chkType0 is never moved, so only the cursor advances, using the same 12-pixel
                // gap as SetCurLocation.
                left += chkType0.Width + 12;
            }
            if (dalCourse.ExistsSubjectTypeInCourse(_courseId, (int)SubjectType.Judge))
            {
                chkType1.Text = this.GetSubjectTypeName(SubjectType.Judge);
                chkType1.Enabled = true;
                chkType1.Visible = true;
                chkType1.Checked = true;
                SetCurLocation(chkType1, ref top, ref left);
            }
            if (dalCourse.ExistsSubjectTypeInCourse(_courseId, (int)SubjectType.BlankFilling))
            {
                chkType2.Text = this.GetSubjectTypeName(SubjectType.BlankFilling);
                chkType2.Enabled = true;
                chkType2.Visible = true;
                chkType2.Checked = true;
                SetCurLocation(chkType2, ref top, ref left);
            }
            if (dalCourse.ExistsSubjectTypeInCourse(_courseId, (int)SubjectType.Operation))
            {
                chkType4.Text = this.GetSubjectTypeName(SubjectType.Operation);
                chkType4.Enabled = true;
                chkType4.Visible = true;
                chkType4.Checked = true;
                SetCurLocation(chkType4, ref top, ref left);
            }
            // chkType3 stands for Decision, ShortAnswer or both; when both exist its label joins
            // the two type names with "/".
            if (dalCourse.ExistsSubjectTypeInCourse(_courseId, (int)SubjectType.Decision))
            {
                chkType3.Enabled = true;
                chkType3.Visible = true;
                chkType3.Checked = true;
                if (dalCourse.ExistsSubjectTypeInCourse(_courseId, (int)SubjectType.ShortAnswer))
                {
                    chkType3.Text = this.GetSubjectTypeName(SubjectType.Decision) + "/" + this.GetSubjectTypeName(SubjectType.ShortAnswer);
                }
                else
                {
                    chkType3.Text = this.GetSubjectTypeName(SubjectType.Decision);
                }
                SetCurLocation(chkType3, ref top, ref left);
            }
            else if (dalCourse.ExistsSubjectTypeInCourse(_courseId, (int)SubjectType.ShortAnswer))
            {
                chkType3.Text = this.GetSubjectTypeName(SubjectType.ShortAnswer);
                chkType3.Enabled = true;
                chkType3.Visible = true;
                chkType3.Checked = true;
                SetCurLocation(chkType3, ref top, ref left);
            }
            if (dalCourse.ExistsSubjectTypeInCourse(_courseId, (int)SubjectType.Essay))
            {
                chkType5.Text = this.GetSubjectTypeName(SubjectType.Essay);
                chkType5.Enabled = true;
                chkType5.Visible = true;
                chkType5.Checked = true;
                SetCurLocation(chkType5, ref top, ref left);
            }
        }

        /// <summary>
        /// Places a control at the cursor and wraps it to a new row when it would pass the group's
        /// right edge. Example: with gbAdvance 410 wide, left 300 and width 103 gives 403 and fits,
        /// while left 320 gives 423, so top grows by 26 and left goes back to chkType0's X.
        /// </summary>
        private void SetCurLocation(Control ctl, ref int top, ref int left)
        {
            if (left + ctl.Width > gbAdvance.Width)
            {
                top += 26;
                left = chkType0.Location.X;
            }
            ctl.Location = new Point(left, top);
            // Moves the cursor past the control plus a 12-pixel gap, ready for the next call.
            left = left + (ctl.Width + 12);
        }

        private string GetSubjectTypeName(SubjectType subjectType)
        {
            return AppFun.GetSubjectTypeName(subjectType);
        }

        /// <summary>
        /// Fills tlChapter from CourseHelper, adding a district condition only when the course has
        /// districts. Any exception is caught and ignored, which leaves the tree with whatever it
        /// held.
        /// </summary>
        private void LoadChapter()
        {
            try
            {
                string strDistrictIds = string.Empty;
                if (dalCourse.ExistDistrictInCourse(_courseId))
                {
                    string relOrgUnits = CusSettingHelper.GetSettingValue("EXAM_ORG_UNITS");
                    // An empty setting and "0" both mean no district condition, so the IN clause
                    // is added only for any other value.
                    if (relOrgUnits.Length == 0)
                    {
                        relOrgUnits = "0";
                    }
                    if (relOrgUnits != "0")
                    {
                        strDistrictIds = " AND District in (" + relOrgUnits + ")";
                    }
                }
                DataTable dtchapter = dalCourse.LoadCourseChapter(_courseId, -1, false, strDistrictIds);
                // Set before the fill so that once chapters have been loaded, CreatePaper no
                // longer adds the ChapterType condition.
                _includeChapterType1 = true;
                // Node key, text and parent come from the kid, name and parentID columns of the
                // loaded table.
                tlChapter.FillTreeNode("", dtchapter, "kid", "name", "parentID", false, true);
                if (tlChapter.Nodes.Count > 0)
                {
                    tlChapter.SelectedNode = tlChapter.Nodes[0];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 生成作业卷
        /// </summary>
        private void CreatePaper()
        {
            // A null list means all chapters are chosen; with partial selection, an empty list
            // aborts with an exception that btnEnter_Click shows to the user.
            List<int> selectedChapters = null;
            if (!this.rgSelectAll.Checked)
            {
                selectedChapters = this.GetSelectedChapter();
                if (selectedChapters.Count == 0)
                {
                    throw new Exception("请选择章节！");
                }
            }
            StringBuilder sbChapterWhere = new StringBuilder();
            if (selectedChapters != null && selectedChapters.Count > 0)
            {
                // One chapter yields " AND c.parentID=7"; chapters [3,7,9] yield " AND c.parentID
                // IN (3,7,9)".
                if (selectedChapters.Count == 1)
                {
                    sbChapterWhere.Append(" AND c.parentID=" + selectedChapters[0].ToString());
                }
                else
                {
                    StringBuilder sbChapterCode = new StringBuilder();
                    foreach (int itemChapter in selectedChapters)
                    {
                        if (sbChapterCode.Length > 0)
                        {
                            sbChapterCode.Append(",");
                        }
                        sbChapterCode.Append(itemChapter.ToString());
                    }
                    sbChapterWhere.Append(" AND c.parentID IN (" + sbChapterCode.ToString() + ")");
                }
            }
            else if (!this._includeChapterType1)
            {
                sbChapterWhere.Append(" AND c.ChapterType<>1");
            }
            // A type condition is added only when at least one of chkType0 to chkType3 is
            // unchecked; it lists the checked ones, with chkType3 mapped to the ShortAnswer value.
            if (!(this.chkType0.Checked && this.chkType1.Checked && this.chkType2.Checked && this.chkType3.Checked))
            {
                StringBuilder sbSubjectTypeWhere = new StringBuilder();
                if (this.chkType0.Checked)
                {
                    sbSubjectTypeWhere.Append(((int)SubjectType.MultipleChoice).ToString());
                }
                if (this.chkType1.Checked)
                {
                    sbSubjectTypeWhere.Append((sbSubjectTypeWhere.Length > 0 ? "," : "") + ((int)SubjectType.Judge).ToString());
                }
                if (this.chkType2.Checked)
                {
                    sbSubjectTypeWhere.Append((sbSubjectTypeWhere.Length > 0 ? "," : "") + ((int)SubjectType.BlankFilling).ToString());
                }
                if (this.chkType3.Checked)
                {
                    sbSubjectTypeWhere.Append((sbSubjectTypeWhere.Length > 0 ? "," : "") + ((int)SubjectType.ShortAnswer).ToString());
                }
                // " AND" is written between the chapter part and the type part only when a chapter
                // part exists.
                if (sbChapterWhere.Length > 0)
                {
                    sbChapterWhere.Append(" AND");
                }
                sbChapterWhere.Append(" c.SubjectType IN (" + sbSubjectTypeWhere.ToString() + ")");
            }
            // Passed by ref, so the helper may change the score, and the changed value is the one
            // given to BuildNewPaper.
            int relScore = TypeConvert.ToInt(txtScore.Text);
            // Each returned row names a SubjectType with its itemNum and Score; an empty table
            // means no type can be filled.
            DataTable vDataTable = dalCourse.CalcSubjectCountForBeforeBuildPaper(_courseId, ref relScore, sbChapterWhere.ToString());
            if (vDataTable.Rows.Count == 0)
            {
                throw new Exception("题库题目数量不足，请重新指定题型和章节！");
            }
            DataTable vSubjectDt = dalCourse.LoadSubjectIdListForBuildPaper(_courseId, sbChapterWhere.ToString());
            // Clone copies only the column layout; the extra Score column holds each picked row's
            // per-type score.
            DataTable dtAllSubject = vSubjectDt.Clone();
            dtAllSubject.Columns.Add("Score", typeof(decimal));

            int[] subjectNumArray;
            foreach (DataRow itemSubjectType in vDataTable.Rows)
            {
                int relSubjectType = TypeConvert.ToInt(itemSubjectType["SubjectType"]);
                int relSubjectNum = TypeConvert.ToInt(itemSubjectType["itemNum"]);
                DataRow[] vSubjects = vSubjectDt.Select("SubjectType=" + relSubjectType.ToString());
                // Asking for more items than there are candidates aborts; an exact match takes
                // every candidate without drawing. Otherwise itemNum distinct indices are drawn,
                // so getRandomNum always gets a count below the candidate total.
                if (relSubjectNum > vSubjects.Length)
                {
                    throw new Exception("题库题目数量不足，请重新指定题型和章节！");
                }
                else if (relSubjectNum == vSubjects.Length)
                {
                    foreach (DataRow itemSubject in vSubjects)
                    {
                        // Values fill the cloned columns by position, so the score lands in Score
                        // only when the candidate table has exactly the two columns SubjectType
                        // and Kid, in that order.
                        dtAllSubject.Rows.Add(relSubjectType, itemSubject["Kid"], itemSubjectType["Score"]);
                    }
                    continue;
                }
                subjectNumArray = getRandomNum(relSubjectNum, 0, vSubjects.Length);
                for (var i = 0; i < subjectNumArray.Length; i++)
                {
                    int rowIndex = subjectNumArray[i];
                    dtAllSubject.Rows.Add(relSubjectType, vSubjects[rowIndex]["Kid"], itemSubjectType["Score"]);
                }
            }
            this._paperid = dalCourse.BuildNewPaper(_courseId, relScore, TypeConvert.ToInt(txtTime.Text), txtPaperName.Text, dtAllSubject);
        }

        /// <summary>
        /// Returns num distinct integers in [minValue, maxValue). The draw can only finish when num
        /// is no greater than maxValue - minValue, which CreatePaper ensures.
        /// </summary>
        public int[] getRandomNum(int num, int minValue, int maxValue)
        {
            Random ra;
            int[] numArray;
            int tmp = 0;
            DateTime time = DateTime.Now;
            // Seeded from the clock ticks truncated to int, so calls made within the same tick
            // give the same sequence.
            ra = new Random((int)time.Ticks);
            numArray = new int[num];
            for (int i = 0; i <= num - 1; i++)
            {
                // minValue - 1 lies outside the draw range, so unfilled slots never match a real
                // draw.
                numArray[i] = minValue - 1;
            }
            for (int i = 0; i <= num - 1; i++)
            {
                tmp = ra.Next(minValue, maxValue);
                // Example for num 3 over 0..4: [-1,-1,-1]; a draw of 2 gives [2,-1,-1]; a second 2
                // collides and is redrawn as 4, giving [2,4,-1].
                numArray[i] = getNum(numArray, tmp, minValue, maxValue, ra);
            }
            return numArray;
        }

        /// <summary>
        /// Scans the whole array for tmp; on a match it draws a new value and restarts the scan
        /// through recursion, so each collision adds one call level. It returns the first value not
        /// already present.
        /// </summary>
        public int getNum(int[] arrNum, int tmp, int minValue, int maxValue, Random ra)
        {
            for (int j = 0; j <= arrNum.Length - 1; j++)
            {
                if (arrNum[j] == tmp)
                {
                    tmp = ra.Next(minValue, maxValue);
                    return getNum(arrNum, tmp, minValue, maxValue, ra);
                }
            }
            return tmp;
        }

        /// <summary>
        /// Checks inputs in this order: non-zero score, non-zero time, then at least one of
        /// chkType0 to chkType3. Only after all pass does it build the paper behind a wait dialog.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (TypeConvert.ToInt(txtScore.Text) == 0)
            {
                txtScore.Focus();
                AppFun.ShowErrorMessage("试卷总分不能为 0 ！", this.Text);
            }
            else if (TypeConvert.ToInt(txtTime.Text) == 0)
            {
                txtTime.Focus();
                AppFun.ShowErrorMessage("考试时间不能为 0 ！", this.Text);
            }
            else if (!this.chkType0.Checked && !this.chkType1.Checked && !this.chkType2.Checked && !this.chkType3.Checked)
            {
                AppFun.ShowErrorMessage("请选择必选题型！", this.Text);
            }
            else
            {
                AppFun.CreateWaitDialog("正在生成作业卷，请稍候...");
                try
                {
                    this.CreatePaper();
                    // A zero id without an exception is also reported as a failure, and the dialog
                    // stays open.
                    if (this._paperid == 0)
                    {
                        AppFun.ShowErrorMessage("生成作业卷失败，请确认题库中试题是否足够", "错误");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    AppFun.ShowErrorMessage(ex.Message, "错误");
                    return;
                }
                finally
                {
                    // Runs before either early return as well as on success, so the wait dialog is
                    // stopped on every path.
                    AppFun.StopWaitDialog();
                }
                // Reached only when CreatePaper succeeded with a non-zero id; btnClose carries
                // DialogResult.Cancel instead.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        #region 

        private void btnAdvance_Click(object sender, EventArgs e)
        {
            // The button text doubles as the expanded/collapsed state.
            if (btnAdvance.Text == "<<高级")
            {
                gbAdvance.Visible = true;
                this.Height = 552;
                btnAdvance.Text = "高级>>";
                // Chapters load only the first time the panel opens, while the tree is still
                // empty.
                if (tlChapter.Nodes.Count == 0)
                {
                    LoadChapter();
                    // The handler reads only rgSelectAll, so the sender passed here does not
                    // matter.
                    rgSelectSome_CheckedChanged(rgSelectSome, new EventArgs());
                }
            }
            else
            {
                gbAdvance.Visible = false;
                btnAdvance.Text = "<<高级";
                this.Height = 160;
                this.Height = 165;
            }
            this.Refresh();
        }

        //选中上级节点，则该上级节点及下级节点都将被选中
        private void SelectNode(TreeNode parentnode, bool selected)
        {
            foreach (TreeNode ddlAuthor in parentnode.Nodes)
            {
                ddlAuthor.Checked = selected;
                if (parentnode.Nodes.Count > 0)
                {
                    SelectNode(ddlAuthor, selected);      //递归实现对子节点中的所有节点的查找
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// Wired only to rgSelectSome, but it runs whenever that button gains or loses its check,
        /// so it covers switching to either option. All chapters checks every node, partial clears
        /// them, and the tree accepts input only in partial mode.
        /// </summary>
        private void rgSelectSome_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TreeNode item in tlChapter.Nodes)
            {
                // Setting Checked here also raises tv_AfterCheck, which repeats the cascade for
                // each root.
                item.Checked = rgSelectAll.Checked;
                if (item.Nodes.Count > 0)   //如果该节点下有子节点的话，那么调用该节点的CheckedSubNode方法
                {
                    CheckedSubNode(item, rgSelectAll.Checked);      //递归实现对子节点中的所有节点的查找
                }
                else   //如果只有父节点的话，那么跳过该方法
                {
                    continue;
                }
            }
            tlChapter.Enabled = !this.rgSelectAll.Checked;
        }

        /// <summary>
        /// Pushes a node's state to all its descendants and, when a non-root node becomes checked,
        /// checks every ancestor; unchecking leaves ancestors as they are. Ancestors must be
        /// checked because GetSelectedChapter descends only through checked nodes, so a checked
        /// leaf under an unchecked parent would be missed.
        /// </summary>
        private void tv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (startcheck)
            {
                return;
            }
            startcheck = true;
            foreach (TreeNode ddlAuthor in e.Node.Nodes)
            {
                ddlAuthor.Checked = e.Node.Checked;
                if (ddlAuthor.Nodes.Count > 0)   //如果该节点下有子节点的话，那么调用该节点的CheckedSubNode方法
                {
                    CheckedSubNode(ddlAuthor, e.Node.Checked);      //递归实现对子节点中的所有节点的查找
                }
            }

            TreeNode itemNode = e.Node;
            if (e.Node.Level > 0 && e.Node.Checked == true)
            {
                // Example: checking a grandchild checks its parent, then the root, and stops when
                // Level reaches 0.
                while (itemNode.Level > 0)
                {
                    itemNode = itemNode.Parent;
                    if (!itemNode.Checked)
                    {
                        itemNode.Checked = true;
                    }
                }
            }
            startcheck = false;
        }

        /// <summary>
        /// 遍历所有子节点，对各节点进行是否选中操作；
        /// </summary>
        /// <param name="curNode"></param>
        /// <param name="check"></param>
        private void CheckedSubNode(TreeNode curNode, bool check)
        {
            // Depth first, every descendant at any depth gets the given state.
            foreach (TreeNode ddlAuthor in curNode.Nodes)
            {
                ddlAuthor.Checked = check;
                if (ddlAuthor.Nodes.Count > 0)   //如果该节点下有子节点的话，那么调用该节点的CheckedSubNode方法
                {
                    CheckedSubNode(ddlAuthor, check);      //递归实现对子节点中的所有节点的查找
                }
            }
        }

        /// <summary>
        /// 获取选中的章节
        /// </summary>
        /// <returns></returns>
        private List<int> GetSelectedChapter()
        {
            // Collects the Tag values of checked leaf nodes only; a checked node with children
            // adds nothing itself. Example: root A checked with a checked leaf B and an unchecked
            // leaf C yields only B's Tag.
            List<int> dtChapter = new List<int>();
            foreach (TreeNode parentNode in this.tlChapter.Nodes)
            {
                if (parentNode.Checked)
                {
                    if (parentNode.Nodes.Count > 0)
                    {
                        GetSelectedChapter(parentNode, ref dtChapter);
                    }
                    else
                    {
                        dtChapter.Add(TypeConvert.ToInt(parentNode.Tag));
                    }
                }
            }
            return dtChapter;
        }

        /// <summary>
        /// Same rule as the root-level method, applied recursively one level down at a time.
        /// </summary>
        private void GetSelectedChapter(TreeNode curNode, ref List<int> lstChapter)
        {
            foreach (TreeNode subNode in curNode.Nodes)
            {
                if (subNode.Checked)
                {
                    if (subNode.Nodes.Count > 0)
                    {
                        //继续查找子节点
                        GetSelectedChapter(subNode, ref lstChapter);
                    }
                    else
                    {
                        lstChapter.Add(TypeConvert.ToInt(subNode.Tag));
                    }
                }
            }
        }

        #endregion

        #region KeyPress

        private void txtScore_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared KeyPress handler for both txtScore and txtTime.
            AppFun.ValidateNumeric(sender, ref e, false, false);
        }

        #endregion

        private void rgSelectChapter1_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the whole tree with the same query LoadChapter always runs, then reapplies
            // the all/partial check state to the new nodes.
            this.LoadChapter();
            rgSelectSome_CheckedChanged(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 资源

        /// <summary>
        /// Designer layout and event wiring: gbAdvance starts hidden, tlChapter starts disabled
        /// until partial mode, rgSelectAll starts checked, and btnClose closes the dialog with
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPaperName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gbAdvance = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.rgSelectSome = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rgSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkType5 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkType4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tlChapter = new MellaZa.Forms.CLTreeView();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtTime = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtScore = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkType3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkType2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkType1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkType0 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnAdvance = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEnter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.rgSelectChapter1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAdvance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAdvance.Panel)).BeginInit();
            this.gbAdvance.Panel.SuspendLayout();
            this.gbAdvance.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPaperName
            // 
            this.txtPaperName.Location = new System.Drawing.Point(16, 73);
            this.txtPaperName.Name = "txtPaperName";
            this.txtPaperName.Size = new System.Drawing.Size(405, 25);
            this.txtPaperName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtPaperName.StateCommon.Border.Width = 2;
            this.txtPaperName.StateCommon.Content.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPaperName.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonPanel2.Location = new System.Drawing.Point(17, 487);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(410, 2);
            this.kryptonPanel2.TabIndex = 14;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(12, 49);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(72, 18);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel2.TabIndex = 6;
            this.kryptonLabel2.Values.Text = "考试时间：";
            // 
            // gbAdvance
            // 
            this.gbAdvance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAdvance.Location = new System.Drawing.Point(15, 116);
            this.gbAdvance.Name = "gbAdvance";
            // 
            // gbAdvance.Panel
            // 
            this.gbAdvance.Panel.Controls.Add(this.rgSelectChapter1);
            this.gbAdvance.Panel.Controls.Add(this.rgSelectSome);
            this.gbAdvance.Panel.Controls.Add(this.rgSelectAll);
            this.gbAdvance.Panel.Controls.Add(this.chkType5);
            this.gbAdvance.Panel.Controls.Add(this.chkType4);
            this.gbAdvance.Panel.Controls.Add(this.kryptonLabel6);
            this.gbAdvance.Panel.Controls.Add(this.tlChapter);
            this.gbAdvance.Panel.Controls.Add(this.kryptonLabel5);
            this.gbAdvance.Panel.Controls.Add(this.txtTime);
            this.gbAdvance.Panel.Controls.Add(this.txtScore);
            this.gbAdvance.Panel.Controls.Add(this.kryptonLabel4);
            this.gbAdvance.Panel.Controls.Add(this.kryptonLabel3);
            this.gbAdvance.Panel.Controls.Add(this.chkType3);
            this.gbAdvance.Panel.Controls.Add(this.chkType2);
            this.gbAdvance.Panel.Controls.Add(this.chkType1);
            this.gbAdvance.Panel.Controls.Add(this.kryptonLabel1);
            this.gbAdvance.Panel.Controls.Add(this.chkType0);
            this.gbAdvance.Size = new System.Drawing.Size(410, 366);
            this.gbAdvance.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.gbAdvance.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.gbAdvance.StateCommon.Border.Width = 2;
            this.gbAdvance.TabIndex = 1;
            this.gbAdvance.Visible = false;
            // 
            // rgSelectSome
            // 
            this.rgSelectSome.Location = new System.Drawing.Point(164, 131);
            this.rgSelectSome.Name = "rgSelectSome";
            this.rgSelectSome.Size = new System.Drawing.Size(72, 20);
            this.rgSelectSome.TabIndex = 23;
            this.rgSelectSome.Values.Text = "部分章节";
            this.rgSelectSome.CheckedChanged += new System.EventHandler(this.rgSelectSome_CheckedChanged);
            // 
            // rgSelectAll
            // 
            this.rgSelectAll.Checked = true;
            this.rgSelectAll.Location = new System.Drawing.Point(86, 131);
            this.rgSelectAll.Name = "rgSelectAll";
            this.rgSelectAll.Size = new System.Drawing.Size(72, 20);
            this.rgSelectAll.TabIndex = 22;
            this.rgSelectAll.Values.Text = "全部章节";
            // 
            // chkType5
            // 
            this.chkType5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType5.Location = new System.Drawing.Point(152, 105);
            this.chkType5.Name = "chkType5";
            this.chkType5.Size = new System.Drawing.Size(98, 20);
            this.chkType5.TabIndex = 21;
            this.chkType5.Text = "应用分析题";
            this.chkType5.Values.Text = "应用分析题";
            this.chkType5.Visible = false;
            // 
            // chkType4
            // 
            this.chkType4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType4.Location = new System.Drawing.Point(86, 105);
            this.chkType4.Name = "chkType4";
            this.chkType4.Size = new System.Drawing.Size(61, 20);
            this.chkType4.TabIndex = 20;
            this.chkType4.Text = "操作题";
            this.chkType4.Values.Text = "操作题";
            this.chkType4.Visible = false;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(217, 50);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel6.TabIndex = 18;
            this.kryptonLabel6.Values.Text = "~";
            // 
            // tlChapter
            // 
            this.tlChapter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlChapter.CheckBoxes = true;
            this.tlChapter.CourseType = -1;
            this.tlChapter.Enabled = false;
            this.tlChapter.FullRowSelect = true;
            this.tlChapter.HideSelection = false;
            this.tlChapter.ItemHeight = 23;
            this.tlChapter.Location = new System.Drawing.Point(23, 160);
            this.tlChapter.Name = "tlChapter";
            this.tlChapter.Size = new System.Drawing.Size(369, 186);
            this.tlChapter.TabIndex = 7;
            this.tlChapter.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterCheck);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(8, 133);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(72, 18);
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel5.TabIndex = 15;
            this.kryptonLabel5.Values.Text = "章  节：";
            // 
            // txtTime
            // 
            this.txtTime.Location = new System.Drawing.Point(86, 48);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(127, 23);
            this.txtTime.StateCommon.Content.Font = new System.Drawing.Font("宋体", 12F);
            this.txtTime.TabIndex = 1;
            this.txtTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScore_KeyPress);
            // 
            // txtScore
            // 
            this.txtScore.Location = new System.Drawing.Point(86, 18);
            this.txtScore.Name = "txtScore";
            this.txtScore.Size = new System.Drawing.Size(127, 23);
            this.txtScore.StateCommon.Content.Font = new System.Drawing.Font("宋体", 12F);
            this.txtScore.TabIndex = 0;
            this.txtScore.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtScore_KeyPress);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(7, 48);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel4.TabIndex = 12;
            this.kryptonLabel4.Values.Text = "分（最低分）";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(7, 18);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel3.TabIndex = 3;
            this.kryptonLabel3.Values.Text = "总分范围：";
            // 
            // chkType3
            // 
            this.chkType3.Checked = true;
            this.chkType3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkType3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType3.Location = new System.Drawing.Point(289, 81);
            this.chkType3.Name = "chkType3";
            this.chkType3.Size = new System.Drawing.Size(103, 20);
            this.chkType3.TabIndex = 5;
            this.chkType3.Text = "问答题/分析题";
            this.chkType3.Values.Text = "问答题/分析题";
            this.chkType3.Visible = false;
            // 
            // chkType2
            // 
            this.chkType2.Checked = true;
            this.chkType2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkType2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType2.Location = new System.Drawing.Point(222, 81);
            this.chkType2.Name = "chkType2";
            this.chkType2.Size = new System.Drawing.Size(61, 20);
            this.chkType2.TabIndex = 4;
            this.chkType2.Text = "填空题";
            this.chkType2.Values.Text = "填空题";
            this.chkType2.Visible = false;
            // 
            // chkType1
            // 
            this.chkType1.Checked = true;
            this.chkType1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkType1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType1.Location = new System.Drawing.Point(154, 81);
            this.chkType1.Name = "chkType1";
            this.chkType1.Size = new System.Drawing.Size(61, 20);
            this.chkType1.TabIndex = 3;
            this.chkType1.Text = "判断题";
            this.chkType1.Values.Text = "判断题";
            this.chkType1.Visible = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 83);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(72, 18);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "类  型：";
            // 
            // chkType0
            // 
            this.chkType0.Checked = true;
            this.chkType0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkType0.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType0.Location = new System.Drawing.Point(86, 81);
            this.chkType0.Name = "chkType0";
            this.chkType0.Size = new System.Drawing.Size(61, 20);
            this.chkType0.TabIndex = 2;
            this.chkType0.Text = "单选题";
            this.chkType0.Values.Text = "单选题";
            this.chkType0.Visible = false;
            // 
            // btnAdvance
            // 
            this.btnAdvance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdvance.Location = new System.Drawing.Point(12, 502);
            this.btnAdvance.Name = "btnAdvance";
            this.btnAdvance.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnAdvance.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnAdvance.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnAdvance.Size = new System.Drawing.Size(126, 29);
            this.btnAdvance.StateCommon.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnAdvance.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnAdvance.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnAdvance.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnAdvance.StateCommon.Border.Rounding = 3;
            this.btnAdvance.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnAdvance.StateCommon.Content.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnAdvance.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnAdvance.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnAdvance.StatePressed.Back.Image = MellaZa.Properties.Resources.button_02_active;
            this.btnAdvance.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnAdvance.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnAdvance.StateTracking.Back.Image = MellaZa.Properties.Resources.button_02_hover;
            this.btnAdvance.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnAdvance.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnAdvance.TabIndex = 94;
            this.btnAdvance.Values.Text = "<<高级";
            this.btnAdvance.Click += new System.EventHandler(this.btnAdvance_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(355, 502);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnClose.Size = new System.Drawing.Size(79, 29);
            this.btnClose.StateCommon.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnClose.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnClose.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Back.Image = MellaZa.Properties.Resources.button_02_active;
            this.btnClose.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnClose.StateTracking.Back.Image = MellaZa.Properties.Resources.button_02_hover;
            this.btnClose.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnClose.TabIndex = 93;
            this.btnClose.Values.Text = "关  闭";
            // 
            // btnEnter
            // 
            this.btnEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnter.Location = new System.Drawing.Point(270, 502);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnEnter.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnEnter.Size = new System.Drawing.Size(79, 29);
            this.btnEnter.StateCommon.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnEnter.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnEnter.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnEnter.StateCommon.Border.Rounding = 3;
            this.btnEnter.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnEnter.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StatePressed.Back.Image = MellaZa.Properties.Resources.button_01_active;
            this.btnEnter.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnEnter.StateTracking.Back.Image = MellaZa.Properties.Resources.button_01_hover;
            this.btnEnter.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnEnter.TabIndex = 92;
            this.btnEnter.Values.Text = "确  定";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // rgSelectChapter1
            // 
            this.rgSelectChapter1.Location = new System.Drawing.Point(242, 131);
            this.rgSelectChapter1.Name = "rgSelectChapter1";
            this.rgSelectChapter1.Size = new System.Drawing.Size(72, 20);
            this.rgSelectChapter1.TabIndex = 25;
            this.rgSelectChapter1.Values.Text = "仅前两章";
            this.rgSelectChapter1.CheckedChanged += new System.EventHandler(this.rgSelectChapter1_CheckedChanged);
            // 
            // frmCreatePaper
            // 
            this.BackColor = System.Drawing.Color.FromArgb(0, 120, 180);
            this.ClientSize = new System.Drawing.Size(443, 546);
            this.Controls.Add(this.btnAdvance);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.gbAdvance);
            this.Controls.Add(this.txtPaperName);
            this.Controls.Add(this.kryptonPanel2);
            this.Font = new System.Drawing.Font("宋体", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreatePaper";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.StateCommon.Border.Rounding = 0;
            this.Text = "新建作业";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAdvance.Panel)).EndInit();
            this.gbAdvance.Panel.ResumeLayout(false);
            this.gbAdvance.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAdvance)).EndInit();
            this.gbAdvance.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        /// <summary>
        /// chkType0 to chkType5 are positioned at runtime by initType, and only chkType0 to
        /// chkType3 take part in validation and the type filter.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType0;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPaperName;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup gbAdvance;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtTime;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtScore;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        /// <summary>
        /// Checkbox tree whose check changes are handled in tv_AfterCheck.
        /// </summary>
        private MellaZa.Forms.CLTreeView tlChapter;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType5;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rgSelectSome;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rgSelectAll;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAdvance;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEnter;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rgSelectChapter1;

        #endregion
    }
}
