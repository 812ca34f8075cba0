/*
 * Builds the subject query for this panel and decides where the result goes. The selected tree
 * node sets the chapter scope. The course type and the collect-date radio buttons then add
 * filters. showpanel chooses the target: the grid, or subjectShowPanel1, which gets a query
 * limited to the IDs in the grid. The event handlers pass tree selections to LoadSubject, show the
 * current row's chapter and type, zoom the viewer and toggle answers. They also start the
 * completion dialog or a retest. txtSubjectContext.Tag holds the last subject ID shown, and
 * SetShowAnswerButtonStatus mirrors subjectShowPanel1.ShowAnswer on the button.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ComponentFactory.Krypton.Toolkit;

using TALVITOR.Utility;
using TALVITOR.DBUtility;
using TALVITOR.Entity;
using TALVITOR.BLLClient;
using HtmlRenderer;
using Newtonsoft.Json;
using System.Drawing;
using System.Data;

namespace MellaZa.Forms
{
    public partial class CommunityPanel : UserControl
    {
        #region 导航

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadSubject(TreeNode node)
        {
            // This default applies when the node is null or at Level 0 and covers the whole
            // course, capped at 500 rows. The constant 0 checkflag column makes every grid
            // checkbox start unchecked.
            string sql = "select top 500 0 checkflag,* from Subject where CourseId=" +
                         _courseid.ToString();

            if (node != null && node.Level > 0)
            {
                // A node with children is resolved through tblChapter. The row found by node.Tag
                // supplies a ChapterId, and rows whose ParentID equals node.Name and that share
                // this ChapterId are gathered.
                if (node.Nodes.Count > 0)
                {
                    DataRow drChapter = tblChapter.Rows.Find(node.Tag);
                    if (drChapter == null)
                        return;

                    DataRow[] dRows = tblChapter.Select("ParentID=" + node.Name + " and ChapterId="
                        + drChapter["ChapterId"].ToString());
                    // Several matches become an IN list of their IDs. For example, IDs 12 and 15
                    // give "ChapterId in (12,15)". A single match uses an equality test, and no
                    // match returns without touching the grid or viewer.
                    if (dRows.Length > 1)
                    {
                        StringBuilder sbChapter = new StringBuilder();

                        DataRow[] dTempRows = dRows;
                        for (int i = 0; i < dTempRows.Length; i++)
                        {
                            DataRow drTemp = dTempRows[i];
                            if (sbChapter.Length > 0)
                                sbChapter.Append(",");
                            sbChapter.Append(drTemp["ID"].ToString());
                        }

                        sql = "select 0 checkflag,* from Subject where ChapterId in (" + sbChapter.ToString() + ")";
                    }
                    else if (dRows.Length == 1)
                    {
                        sql = "select 0 checkflag,* from Subject where ChapterId=" + dRows[0]["ID"].ToString();
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // A leaf node's Tag is used directly as the ChapterId.
                    sql = "select 0 checkflag,* from Subject where ChapterId=" + node.Tag.ToString();
                }
            }

            // Course type 0 removes subjects that already have userlog entries of kind 0 or 1 for
            // this course, within the range from GetStudyRangeWhere(true). The leading " and"
            // works because every query built above already has a WHERE clause.
            if (_coursetype == 0)
            {
                string[] strarray = new string[6];
                strarray[0] = sql;
                strarray[1] = " and id not in (select subjectid from userlog where courseid = ";
                strarray[2] = _courseid.ToString();
                strarray[3] = " and kind in (0,1)";
                strarray[4] = dalHelper.GetStudyRangeWhere(true);
                strarray[5] = ")";
                sql = string.Concat(strarray);
            }

            // The first collect-date option means no filter. Any other option keeps only collected
            // subjects. The dates are formatted yyyy-MM-dd, so each bound starts at the beginning
            // of a day: today, three days ago, seven days ago, or strictly before seven days ago.
            if (rgCollectDate0.Checked != true)
            {
                sql = sql + " and IsCollect=1";

                if (rgCollectDate1.Checked == true)
                {
                    sql = sql + " and CollectDate>=" +
                          dalHelper.ToSqlValue(DateTime.Now.ToString("yyyy-MM-dd"));
                }
                else if (rgCollectDate2.Checked == true)
                {
                    sql = sql + " and CollectDate>=" +
                         dalHelper.ToSqlValue(DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd"));
                }
                else if (rgCollectDate3.Checked == true)
                {
                    sql = sql + " and CollectDate>=" +
                     dalHelper.ToSqlValue(DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd"));
                }
                else if (rgCollectDate4.Checked == true)
                {
                    sql = sql + " and CollectDate<" +
                     dalHelper.ToSqlValue(DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd"));
                }
            }

            if (showpanel == 0)
            {
                DataTable tblSubject = dalHelper.GetDataTable(rbShowType0.Checked ? 0 : 1, sql);

                // If the new result has the same IDs in the same order as the bound table, the
                // method returns early. This keeps the current grid, its checkmarks and the
                // context text.
                if (this.grid.DataSource != null)
                {
                    DataTable tblCurrent = this.grid.DataSource as DataTable;
                    if (tblCurrent.Rows.Count == tblSubject.Rows.Count)
                    {
                        bool changed = false;
                        for (int i = 0; i < tblSubject.Rows.Count; i++)
                        {
                            if (TypeConvert.ToInt(tblSubject.Rows[i]["ID"]) != TypeConvert.ToInt(tblCurrent.Rows[i]["ID"]))
                            {
                                changed = true;
                                break;
                            }
                        }

                        if (!changed)
                            return;
                    }
                }

                foreach (DataRow drSubject in tblSubject.Rows)
                {
                    // Each ChapterCaption cell is replaced with its TypeConvert.ToString form
                    // before binding.
                    drSubject["ChapterCaption"] = TypeConvert.ToString(drSubject["ChapterCaption"]);
                }

                // Clearing the Tag makes LoadSubjectContext query again for whatever row is
                // selected next.
                txtSubjectContext.Text = string.Empty;
                txtSubjectContext.Tag = null;
                this.grid.DataSource = tblSubject;

                int rows = tblSubject.Rows.Count;

                lblTotalCount.Text = (rows.ToString() + "题");
                return;
            }

            // Both modes discard the filtered query and rebuild it from the grid. Mode 1 takes
            // every row's ID, and mode 2 takes only checked rows. An empty list becomes "where
            // 1=2", which loads an empty viewer instead of producing invalid SQL.
            if (showpanel == 1 || showpanel == 2)
            {
                sql = string.Empty;
                StringBuilder stb = new StringBuilder();

                for (int i = 0; i < this.grid.Rows.Count; i++)
                {
                    if (showpanel != 1 && !TypeConvert.ToBool(this.grid["checkflag", i].Value))
                        continue;

                    if (stb.Length > 0)
                        stb.Append(",");
                    stb.Append(this.grid["ID", i].Value.ToString());
                }

                if (stb.Length > 0)
                    sql = sql + "select 0 checkflag,* from Subject where ID in (" + stb.ToString() + ")";
                else
                    sql = "select 0 checkflag,* from Subject where 1=2";
            }
            else if (showpanel == 3)
            {
                // Mode 3 narrows the filtered query to the current grid row. With no current row,
                // every filtered subject is passed on.
                if (this.grid.CurrentRow != null && this.grid.CurrentRow.Index >= 0)
                {
                    sql = sql + " and ID=" + this.grid["ID", this.grid.CurrentRow.Index].Value.ToString();
                }
            }

            // Any other showpanel value passes the filtered query through unchanged. The button is
            // refreshed afterwards so its label matches the viewer's answer state.
            subjectShowPanel1.LoadSubjects(sql + " order by ID");
            this.SetShowAnswerButtonStatus();
        }
        #endregion
       

        #region 控件交互及操作事件

        [MethodImpl(MethodImplOptions.NoInlining)]
        void tlChapter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {

                // Load failures are shown in a message box so they do not escape the tree event.
                LoadSubject(e.Node);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSubjectContext(int rowIndex)
        {
            // An ID that converts to 0 is treated as no subject, and the method does nothing.
            int subjectId = TypeConvert.ToInt(this.grid.Rows[rowIndex].Cells["ID"].Value);
            if (subjectId == 0)
            {
                return;
            }
            // The Tag caches the ID last shown, so selecting the same row again skips the database
            // call. If the subject is not found, the previous text stays in place.
            if (subjectId != TypeConvert.ToInt(this.txtSubjectContext.Tag))
            {
                DataTable dtSubject = dalHelper.GetSubject(subjectId);
                if (dtSubject.Rows.Count == 0)
                {
                    return;
                }
                DataRow drSubject = dtSubject.Rows[0];
                txtSubjectContext.Text = string.Concat(new string[]
				{
					TypeConvert.ToString(drSubject["ChapterCaption"]),
					" ",
					TypeConvert.ToString(drSubject["type"])
				});
                txtSubjectContext.Tag = subjectId;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void lnkZoomout_LinkClicked(object sender, EventArgs e)
        {
            // Any exception from the viewer's zoom is ignored.
            try
            {
                this.subjectShowPanel1.ZoomOut();
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void lnkZoomin_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                this.subjectShowPanel1.ZoomIn();
            }
            catch
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void lnkCalc_LinkClicked(object sender, EventArgs e)
        {
            // Starts the calculator through the shell.
            Process.Start("calc.exe");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void btnCompleteTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The result table is built from the viewer's current subjects.
                DataTable dtse = subjectShowPanel1.BuildExamResultTable(subjectShowPanel1.SubjectDataTable, true);
                Subject.frmCompleteSubject frm = new Subject.frmCompleteSubject(dtse,true);
                // The dialog can already be disposed after construction, and in that case it is
                // not shown.
                if (frm.IsDisposed)
                {
                    return;
                }
                // Confirming reveals the answers. Cancelling switches back to panel 0, the grid.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.subjectShowPanel1.ShowAnswer = true;
                }
                else
                {
                    this.ShowPanel(0);
                }
            }
            catch { }
             
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void lnkShowAllAnswer_Click(object sender, EventArgs e)
        {
            // Flips the viewer's answer visibility, then syncs the button's icon and caption.
            if (subjectShowPanel1.ShowAnswer)
            {
                subjectShowPanel1.ShowAnswer = false;
            }
            else
            {
                subjectShowPanel1.ShowAnswer = true;
            }
            this.SetShowAnswerButtonStatus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetShowAnswerButtonStatus()
        {
            // The button shows the action it will perform: hide while answers are visible, show
            // all while they are hidden.
            if (this.subjectShowPanel1.ShowAnswer)
            {
                this.btnShowAllAnswer.Values.Image = Properties.Resources.HideAnswer;
                this.btnShowAllAnswer.Text = "隐藏答案";
            }
            else
            {
                this.btnShowAllAnswer.Values.Image = Properties.Resources.ShowAnswer;
                this.btnShowAllAnswer.Text = "显示全部答案";
            }
        }
     

        [MethodImpl(MethodImplOptions.NoInlining)]
        void btnReTest_Click(object sender, EventArgs e)
        {
            // The viewer's answers are cleared only after the user confirms.
            if (MessageBox.Show("确定要重新答题吗？", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                this.subjectShowPanel1.ClearMyAnswer();

            }
        }


        #endregion
    }
}
