using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;
using TALVITOR.Utility;
using TALVITOR.Utility.Json;
using TALVITOR.BLLClient;


namespace MellaZa.Forms
{
    public partial class TestPanel_old : UserControl
    {
        /// <summary>
        /// 更改地区设置
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {

            if (!Program.IsOnline)
            {
                MessageBox.Show("目前离线使用，无法切换！", "提示");
                return;
            }
            if (((frmMain)Program.frmm).downloadingSubject)
            {
                MessageBox.Show("目前离线使用，无法切换！", "提示");
                return;
            }
            // Changing the district forces a new subject download, so the user must confirm first.
            if(MessageBox.Show("切换地区后，需要重新下载科目，是否继续？","提示", MessageBoxButtons.YesNo)!=DialogResult.Yes)
            {
                return;
            }

            try
            {
                #region 修改地区

                MellaZa.Subject.frmSelectDistrict frm = new MellaZa.Subject.frmSelectDistrict(false);
                if (frm == null) return;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    //重新下载科目
                    try
                    {
                        // The chapter tree is reloaded only when the download returns 1; any other
                        // result leaves it as it is.
                        if (((frmMain)Program.frmm).DownloadSubject(_courseid, _courseType, true, false) == 1)
                        {
                            this.LoadChapter(_courseid, _courseType, true); 
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message, "错误"); }
                }
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// 加载答题记录并定位
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadTestHistory()
        {
            // Resumes at the last answered chapter of the course and, with subject id 0, shows its
            // first question.
            int chapterid = dalHelper.GetHistorytChapterId(_courseid);
            LoadTestHistory(chapterid, 0);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadTestHistory(int chapterid, int subjectid)
        {
            LoadTestHistory(chapterid, subjectid,false);
        }


        /// <summary>
        /// 加载答题记录
        /// </summary>
        /// <param name="chapterid">章节id</param>
        /// <param name="subjectid">思考题id，仅试题分析时，其他情况默认为0</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadTestHistory(int chapterid, int subjectid,bool checkForExamMode)
        {
            _showHistoryAnswer = true;

            _loadingHistory = true;

            try
            {
                #region 修改章节节点

                #region process mode
                // The panel mode is switched only when it differs from the stored mode, and the
                // link text changes with it.
                bool isNormalMode =dalHelper.GetModelValue(_courseid, 1) == 1;
                if (isNormalMode != subjectShowPanel1.IsNormalMode)
                {
                    //切换模式
                    #region 修改答题模式
                    if (subjectShowPanel1.IsNormalMode)
                    {
                        this.lnkSubjectMode.Text = "练习模式";
                        this.lnkSubjectMode.Refresh();
                        this.subjectShowPanel1.IsNormalMode = false;
                    }
                    else
                    {
                        this.lnkSubjectMode.Text = "考试模式";
                        this.lnkSubjectMode.Refresh();
                        this.subjectShowPanel1.IsNormalMode = true;
                    }
                    #endregion
                }
                #endregion

                #region process chapter
                int currChapterId = 0;
                if (this.tlChapter.SelectedNode != null)
                {
                    // Node tags hold chapter ids as text; a non-numeric tag makes int.Parse throw,
                    // and the exception leaves this method.
                    currChapterId = int.Parse(this.tlChapter.SelectedNode.Tag.ToString());
                }

                TreeNode findNode = null;
                // A chapter id of 0 or less, or one equal to the current chapter, keeps the
                // current node and reloads it below.
                if (chapterid > 0 && currChapterId != chapterid)
                {
                    findNode = FindNode(null, chapterid);
                }

                if(findNode!=null)
                {
                    this.tlChapter.SelectedNode = findNode;
                }
                else
                {
                    // The search handler reloads the same way but passes false here.
                    if (this.tlChapter.SelectedNode != null)
                    {
                        this.LoadSubject(this.tlChapter.SelectedNode, true);
                    }
                    else
                    {
                        // With nothing selected, the first root is selected and the method
                        // returns, so no question is located and the paper panel is not shown; an
                        // empty tree leaves everything as it is.
                        if (this.tlChapter.Nodes.Count > 0)
                        {
                            this.tlChapter.SelectedNode = this.tlChapter.Nodes[0];
                            this.tlChapter.SelectedNode.Expand();
                        }
                        return;
                    }
                }

                #endregion

                #region 定位并显示答案

                // A subject id above 0 jumps to that question; 0 shows the first one.
                if (subjectid > 0)
                {
                    this.subjectShowPanel1.LocationTo(subjectid);
                }
                else
                {
                    this.subjectShowPanel1.ShowFirstSubject();
                }


                // The paper panel appears only for a leaf chapter with a tblChapter row whose
                // SetInfo is not null.
                if (checkForExamMode && this.tblChapter != null)
                {
                    if (this.tlChapter.SelectedNode != null && this.tlChapter.SelectedNode.Nodes.Count == 0)
                    {
                       if( this.tblChapter.Select("CourseChapterId=" + this.tlChapter.SelectedNode.Tag.ToString() + " and SetInfo is not null").Length>0)
                       {
                           this.lblCourseTitleForSelect.Text = "我的试卷：" + this.tlChapter.SelectedNode.Text;
                           this.panSelectMode.Dock = this.panSubClass.Dock;
                           // It fills the subject panel minus the class bar, e.g. a 600-pixel
                           // panel with a 40-pixel bar gives 560.
                           this.panSelectMode.Size = new Size(this.subjectShowPanel1.Width, this.subjectShowPanel1.Height - this.panSubClass.Height);
                           this.panSelectMode.Visible  = true;
                           this.panSelectMode.BringToFront();
                       }
                    }
                }

                #endregion

                #endregion

            }
            catch { throw; }
            finally
            {
                // Runs even when an exception propagates, so _loadingHistory never stays true
                // after a failed load.
                _loadingHistory = false; //加载完成
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private TreeNode FindNode(TreeNode parentNode,int chapterId)
        {
            TreeNodeCollection nodes;
            if (parentNode == null)
            {
                nodes = this.tlChapter.Nodes;
            }
            else
            {
                nodes = parentNode.Nodes;
            }

            if (nodes == null) return null;

            TreeNode findNode = null;
            TreeNode returnNode = null;
            foreach (TreeNode child in nodes)
            {
                // Depth-first search; each child's subtree is searched before its own Tag is
                // compared, but a direct match still wins. Tags are compared as text, and null
                // comes back when no node matches.
                findNode = FindNode(child, chapterId);
                if (child.Tag.ToString() == chapterId.ToString())
                {
                    returnNode = child;
                    break;
                }
                if (child.Nodes.Count <= 0)continue;

                if (findNode != null)
                {
                    returnNode = findNode;
                    break;
                }
                
            }

            return returnNode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void subjectShowPanel1_AnswerChange(object sender, EventArgs e)
        {
            try
            {
                // Progress is written once per chapter: after the first answer, further answers in
                // the same chapter return here until another chapter is selected. With no selected
                // node this throws and the catch ends the handler silently.
                if (this.preTestChapterId == int.Parse(this.tlChapter.SelectedNode.Tag.ToString()))
                    return;

                //查看时，不改动记录
                SubjectShowItem item = sender as SubjectShowItem;
                if (item == null)
                    return;

                preTestChapterId = int.Parse(this.tlChapter.SelectedNode.Tag.ToString());
                // The mode is stored as 1 when IsNormalMode is true, else 0, the same value
                // LoadTestHistory compares with GetModelValue(_courseid, 1).
                dalHelper.SetLastTestHistory(_courseid, preTestChapterId,
                    this.subjectShowPanel1.IsNormalMode ? 1 : 0,
                    item.UserChoice);

                // Totals are recounted on a separate thread so the UI is not held up; no new
                // thread starts while loading_count is true.
                if (loading_count == false)
                {
                    Thread th = new Thread(new ParameterizedThreadStart(this.RefreshTotalProcess));
                    th.Start();
                }
            }
            catch { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lnkPrint_LinkClicked(object sender, EventArgs e)
        {
            this.subjectShowPanel1.PrintNow(this.dalHelper.GetIsSelfSubject(this._courseid));
        }

        public event EventHandler BackButtonClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                EventHandler current = az;
                EventHandler original;
                do
                {
                    original = current;
                    EventHandler combined = (EventHandler)Delegate.Combine(original, value);
                    // CompareExchange stores combined only if az still holds original; if another
                    // thread changed az in between, current receives that newer value and the loop
                    // retries, so no concurrent subscription is lost.
                    current = Interlocked.CompareExchange<EventHandler>(ref az, combined, original);
                }
                while (current != original);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                EventHandler current = az;
                EventHandler original;
                do
                {
                    original = current;
                    EventHandler removed = (EventHandler)Delegate.Remove(original, value);
                    // The same retry loop for removal; Delegate.Remove returns the list unchanged
                    // when value was never added, so the loop then ends after one pass.
                    current = Interlocked.CompareExchange<EventHandler>(ref az, removed, original);
                }
                while (current != original);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lnkBack_LinkClicked(object sender, EventArgs e)
        {
            // Raised only when there is at least one subscriber, since invoking null would throw.
            if (az != null)
            {
                az(this, new EventArgs());
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lnkSearchSubject_LinkClicked(object sender, EventArgs e)
        {
            this._loadingHistory = true;

            try
            {
                #region 搜索试题

                MellaZa.Subject.frmSearchSubject frm = new MellaZa.Subject.frmSearchSubject(this._courseid, this._courseType);
                if (frm == null) return;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int subjectid = frm.SubjectId;
                    // A search with no question chosen leaves the panel as it is; the finally
                    // block still clears _loadingHistory.
                    if (subjectid <= 0) return;

                    int chapterid = frm.ChapterId;  //modified 2014-03-05 ,根据章节在前进后退方便

                    TreeNode findNode = null;
                    // With no selected node this throws and the catch ends the search silently.
                    if (chapterid > 0 && int.Parse(this.tlChapter.SelectedNode.Tag.ToString()) != chapterid)
                    {
                        findNode = FindNode(null, chapterid);
                    }

                    if (findNode != null)
                    {
                        this.tlChapter.SelectedNode = findNode;
                    }
                    else
                    {
                        if (this.tlChapter.SelectedNode != null)
                        {
                            this.LoadSubject(this.tlChapter.SelectedNode, false);
                        }
                        else
                        {
                            return;
                        }
                    }
                    
                    this.subjectShowPanel1.LocationTo(subjectid);
                }

                #endregion
            }
            catch { }
            finally
            {
                _loadingHistory = false;
            }
        }

        //图标背景图设置
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lnkBack_MouseEnter(object sender, EventArgs e)
        {
            SetButtonImage(sender, 1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lnkBack_MouseLeave(object sender, EventArgs e)
        {
            SetButtonImage(sender, 0);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lnkBack_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetButtonImage(sender, 2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lnkBack_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetButtonImage(sender, 1);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetButtonImage(object sender, int status)
        {

            try
            {
                KryptonLinkLabel label = sender as KryptonLinkLabel;
                if (label == null)
                    return;

                // An empty tag means no image is switched; a null tag throws and is swallowed.
                string imgName = label.Tag.ToString();
                if (imgName.Length == 0)
                    return;
                // Status 0 keeps the plain name, 1 adds "_over", 2 adds "_selected"; a tag of
                // "back" gives "back_over" on hover.
                if (status != 0)  //mouseleave 此情况不做验证
                {
                    if (status == 2)
                        imgName += "_selected";
                    else if (status == 1)
                        imgName += "_over";
                }


                Image image = Program.mygr.GetResource(imgName) as Image;
                // If the resource is missing, the label keeps its current image.
                if (image != null)
                {
                    label.Values.Image = image;
                }
            }
            catch { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose; the base class is disposed
            // either way.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
