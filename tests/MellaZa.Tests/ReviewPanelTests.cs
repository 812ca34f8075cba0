using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Forms;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using TALVITOR.Utility;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// The course-page review panels on a fresh copy of the seeded local database: wrong and collected questions
    /// (SelectSubjectPanel), the outline (CourseOutlinePanel), the data exchange (ExchangeDataPanel) and the
    /// simulated papers (SimulationListPanel). Course 3 holds the questions 3001-3010; course 4 the outline items 1-3.
    /// </summary>
    public class ReviewPanelTests
    {
        private const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Program is looked up by name. Its static fields are read and set only through
        /// reflection.
        /// </summary>
        private static readonly Type Program = typeof(frmMain).Assembly.GetType("MellaZa.Program");

        public ReviewPanelTests()
        {
            LicenceTestSupport.UseFreshLocalDatabase();
            // IsOnline is a static shared by all tests. It is set false here so panels start on
            // the offline path, which the exchange test relies on.
            Program.GetField("IsOnline", AnyMember).SetValue(null, false);
        }

        /// <summary>
        /// The panel needs a shown parent so its handles exist and its grid binds. DoEvents runs
        /// the pending load and layout messages.
        /// </summary>
        private static Form Host(Control panel)
        {
            Form host = new Form { Size = new Size(1200, 760) };
            panel.Dock = DockStyle.Fill;
            host.Controls.Add(panel);
            host.Show();
            Application.DoEvents();
            return host;
        }

        /// <summary>
        /// Builds a paper of course 3 holding question 3001; returns its id.
        /// </summary>
        private static int BuildPaper(string name)
        {
            DataTable subjects = new DataTable();
            subjects.Columns.Add("SubjectType", typeof(int));
            subjects.Columns.Add("Kid", typeof(int));
            subjects.Columns.Add("Score", typeof(decimal));
            subjects.Rows.Add(0, 3001, 1m);
            return new CourseHelper().BuildNewPaper(3, 1, 10, name, subjects);
        }

        private static int[] Listed(SelectSubjectPanel panel)
        {
            KryptonDataGridView grid = LicenceTestSupport.Field<KryptonDataGridView>(panel, "grid");
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["isubjectid"].Value)).ToArray();
        }

        /// <summary>
        /// Runs action, answering every message box it shows; returns the messages.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> messages = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Only boxes whose DialogResult is still None are taken. A box that was
                    // answered but has not yet closed is not counted again on the next tick.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList())
                    {
                        messages.Add((string)form.GetType().GetField("msgbox_text", AnyMember).GetValue(form));
                        form.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        [Fact]
        public void AQuestionAnsweredWrongIsInTheWrongListUntilItIsRemoved()
        {
            CourseHelper helper = new CourseHelper();
            helper.UpdateExaminationRecord(3006, "A.", false);
            helper.UpdateWrongFlag(3006, true);

            SelectSubjectPanel panel = new SelectSubjectPanel(0);
            using (Host(panel))
            {
                panel.RefreshData(3, 1);
                Assert.Equal(new[] { 3006 }, Listed(panel));

                // The error-count filters: wrong twice shows nothing, wrong once shows the question.
                LicenceTestSupport.Field<RadioButton>(panel, "rbErrCount2").Checked = true;
                Assert.Empty(Listed(panel));
                LicenceTestSupport.Field<RadioButton>(panel, "rbErrCount1").Checked = true;
                Assert.Equal(new[] { 3006 }, Listed(panel));

                // Ticks the row's selection cell, then calls the handler directly. The Yes answers
                // its confirmation.
                LicenceTestSupport.Field<KryptonDataGridView>(panel, "grid").Rows[0].Cells["bselected"].Value = true;
                List<string> asked = Answering(DialogResult.Yes, () => LicenceTestSupport.Invoke(panel, "btnRemoveItem_Click", panel, EventArgs.Empty));

                Assert.Single(asked);
                Assert.Empty(Listed(panel));
                // The question's record is gone from the store, not just from the grid.
                Assert.Equal(0, helper.GetDataTable(" and ID=3006").Rows.Count);
            }
        }

        [Fact]
        public void ACollectedQuestionIsInTheCollectedList()
        {
            new CourseHelper().DoCollectSubject(3003);

            SelectSubjectPanel panel = new SelectSubjectPanel(1);
            using (Host(panel))
            {
                panel.RefreshData(3, 1);
                Assert.Equal(new[] { 3003 }, Listed(panel));
            }
        }

        [Fact]
        public void TheDistrictChosenInTheDistrictDialogIsTheWrongListsDistrict()
        {
            using (SQLDBManager db = new SQLDBManager(DatabaseType.Exam))
            {
                // With HasDistrict set, the panel shows the district label that is asserted below.
                db.ExecuteNonQuery("update Course set HasDistrict=1 where CourseId=@CourseId", db.CreateParameter("@CourseId", 3));
            }
            var choose = new Subject.frmSelectDistrict(true);
            LicenceTestSupport.Field<KryptonComboBox>(choose, "cboDistrict").SelectedIndex = 2;
            // The handler stores the chosen district, which the panel reads on RefreshData.
            LicenceTestSupport.Invoke(choose, "btnEnter_Click", choose, EventArgs.Empty);

            SelectSubjectPanel panel = new SelectSubjectPanel(0);
            using (Host(panel))
            {
                panel.RefreshData(3, 1);
                Assert.Equal("地区：上海市", LicenceTestSupport.Field<KryptonLabel>(panel, "lblDistrict").Text);
            }
        }

        [Fact]
        public void PractisingTheCollectedListShowsTheCollectedQuestions()
        {
            CourseHelper helper = new CourseHelper();
            helper.DoCollectSubject(3003);
            helper.UpdateExaminationRecord(3006, "A.", false);
            helper.UpdateWrongFlag(3006, true);

            SelectSubjectPanel panel = new SelectSubjectPanel(1);
            using (Host(panel))
            {
                panel.RefreshData(3, 1);
                // Practising the collected list (panel 1) must bring only 3003, not the wrong
                // question 3006.
                LicenceTestSupport.Invoke(panel, "btnStartTest_Click", panel, EventArgs.Empty);   // 开始做题
                DataTable practised = LicenceTestSupport.Field<SubjectShowPanel>(panel, "subjectShowPanel1").SubjectDataTable;
                Assert.Equal(new[] { 3003 }, practised.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SubjectID"])).ToArray());
            }
        }

        [Fact]
        public void TheOutlineShowsTheTextOfTheChosenItem()
        {
            // frmm is a static shared across tests. It is filled only when empty and left in place
            // afterwards.
            if (Program.GetField("frmm", AnyMember).GetValue(null) == null)
            {
                Program.GetField("frmm", AnyMember).SetValue(null, new frmMain());
            }
            // frmMain loads the outline before it shows the panel, which replaces the designer's sample nodes.
            CourseOutlinePanel panel = new CourseOutlinePanel();
            panel.LoadOutlineList(4, 1);
            using (Host(panel))
            {
                CLTreeView tree = LicenceTestSupport.Field<CLTreeView>(panel, "tlOutline");
                // Looked up by key "2". Selecting it loads that item's text into the browser.
                tree.SelectedNode = tree.FindTreeNode("2");

                Assert.Contains("法律关系由主体、内容和客体三个要素构成", LicenceTestSupport.Field<MyBrowser>(panel, "wb").DocumentText);
            }
        }

        [Fact]
        public void TheExchangeRefusesOfflineAndWhenNotLoggedInAndUploadsWhenTheServerRuns()
        {
            new CourseHelper().UpdateExaminationRecord(3001, "B.", true);
            ExchangeDataPanel panel = new ExchangeDataPanel();
            using (Host(panel))
            {
                panel.LoadPanel(3, 1);
                // Three calls in order: offline, then online but not logged in, then logged in.
                // Each refusal must be the only message.
                Assert.Equal(new[] { "当前终端无法连接至服务器，无法进行数据同步！" },
                    Answering(DialogResult.OK, () => LicenceTestSupport.Invoke(panel, "ExchangeData", true)));

                Program.GetField("IsOnline", AnyMember).SetValue(null, true);
                Assert.Equal(new[] { "请先登录账号，再进行同步！" },
                    Answering(DialogResult.OK, () => LicenceTestSupport.Invoke(panel, "ExchangeData", true)));

                // The seeded member "demo" (CustomerId 1) uploads to the server stand-in.
                LoginInformation.LoginUserId = 1;
                List<string> messages = Answering(DialogResult.Yes, () => LicenceTestSupport.Invoke(panel, "ExchangeData", true));
                // The statics are reset before the asserts, so a failing assert cannot leave them
                // set for other tests.
                Program.GetField("IsOnline", AnyMember).SetValue(null, false);
                LoginInformation.LoginUserId = 0;

                // Last, because the confirmations answered Yes come before the closing notice.
                Assert.Equal("好的，操作完成！", messages.Last());
                using (SQLDBManager remote = new SQLDBManager(DatabaseType.MsSql))
                {
                    Assert.True(TypeConvert.ToInt(remote.ExecuteScalar("select count(*) from UserSubjectHistory where CustomerId=1 and CourseId=3 and SubjectId=3001")) > 0);
                }
            }
        }

        [Fact]
        public void APaperDeletedFromTheSimulationListIsGone()
        {
            CourseHelper helper = new CourseHelper();
            int paperId = BuildPaper("待删除的试卷");

            SimulationListPanel panel = new SimulationListPanel();
            using (Host(panel))
            {
                panel.LoadChapter(3, 1);
                KryptonDataGridView grid = LicenceTestSupport.Field<KryptonDataGridView>(panel, "grid");
                // Single fails when the new paper is missing from the grid or listed twice.
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["id"].Value) == paperId).Index;

                List<string> asked = Answering(DialogResult.Yes, () => LicenceTestSupport.Invoke(panel, "grid_CellContentClick", grid,
                    new DataGridViewCellEventArgs(grid.Columns["gcDrop"].Index, row)));

                // The paper's name is spliced into the question with no space around it.
                Assert.Equal(new[] { "确定删除试卷待删除的试卷,删除后不可找回!" }, asked);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt32(r.Cells["id"].Value) == paperId);
                Assert.Equal(0, helper.GetPaperInfo(paperId).Rows.Count);
            }
        }

        [Fact]
        public void APaperWhoseWindowWasClosedOpensAgain()
        {
            BuildPaper("再次打开的试卷");

            SimulationListPanel panel = new SimulationListPanel();
            using (Host(panel))
            {
                panel.LoadChapter(3, 1);
                KryptonCheckBox all = LicenceTestSupport.Field<KryptonCheckBox>(panel, "ckShowAllType");
                // Toggled rather than set, so its change handler runs whatever the starting state.
                all.Checked = !all.Checked;
                int opened = 0;
                List<string> notices;
                using (Timer closer = new Timer { Interval = 50 })
                {
                    closer.Tick += (sender, e) =>
                    {
                        foreach (Form paper in Application.OpenForms.OfType<MellaZa.Paper.frmPaperSimulationTest>().Where(f => f.Visible).ToList())
                        {
                            opened++;
                            paper.Close();
                        }
                    };
                    closer.Start();
                    notices = Answering(DialogResult.OK, () =>
                    {
                        // Opened twice: the second open must work after the first window was
                        // closed by the timer above.
                        LicenceTestSupport.Invoke(panel, "btnBrowsePaperSimulation_Click", panel, EventArgs.Empty);
                        LicenceTestSupport.Invoke(panel, "btnBrowsePaperSimulation_Click", panel, EventArgs.Empty);
                    });
                }
                // No notice means the second open was not refused.
                Assert.Empty(notices);
                Assert.Equal(2, opened);
            }
        }
    }
}
