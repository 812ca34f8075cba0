/*
 * Drives the course-page panels against a private copy of the seeded database, and checks both
 * what the panels show and what they write back. The constructor copies the database for each test
 * and points the Exam and Base connections at the copy. Answers stored by one test therefore never
 * reach another. Panels that need a window are put in one by Show, and controls inside them are
 * found by Descendants. Private fields, handlers and protected methods are reached through
 * reflection. Message boxes raised along the way are answered and recorded by MessageBoxAnswerer,
 * whose timer acts only while a message loop runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    /// The course-page panels on the seeded local database (src/Data/localdb.sql): course 3 "初级会计实务练习" has
    /// chapter 300 with the sections 301 (questions 3001, 3002, 3004, 3005, 3007, 3009) and 302 (3003, 3006, 3008,
    /// 3010); sub-class 21 holds the courses 3 and 4.
    /// </summary>
    public class CoursePanelTests
    {
        /// <summary>
        /// Course 3 is the course the class summary describes, and the course type 1 is passed
        /// unchanged to every LoadChapter call.
        /// </summary>
        private const int CourseId = 3;
        private const int CourseType = 1;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs once per test and each test gets
        /// a fresh file. The Guid in the "N" format (32 hex digits) keeps concurrent copies apart.
        /// </summary>
        public CoursePanelTests()
        {
            // Each test works on its own copy of the database the build puts beside the program.
            string copy = Path.Combine(Path.GetTempPath(), "mellaza-panels-" + Guid.NewGuid().ToString("N") + ".db");
            File.Copy(FileHelper.GetFullFileName("<数据库文件>"), copy);
            // Both connections go to the same copy with an empty user and password, so the helpers
            // used in the asserts read exactly what the panels wrote.
            PubConstant.BuildAccessConnectionString(DatabaseType.Exam, copy, "", "");
            PubConstant.BuildAccessConnectionString(DatabaseType.Base, copy, "", "");
        }

        /// <summary>
        /// Reads a question's stored row by its ID through the same helper the panels use. Rows[0]
        /// throws when no question has that ID.
        /// </summary>
        private static DataRow StoredSubject(int subjectId)
        {
            return new CourseHelper().QueryMyExamSubjects("ID=" + subjectId.ToString(), "").Rows[0];
        }

        /// <summary>
        /// Reads an instance field by name, public or not, so a test can reach a panel's designer
        /// controls. An unknown name makes GetField return null and the call fail with a
        /// NullReferenceException. Private fields declared only on a base class are not found.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Shows the panel in a window, as the course page shows it (its number grids bind only then).
        /// </summary>
        private static Form Show(Control panel)
        {
            Form host = new Form();
            host.Size = new System.Drawing.Size(1100, 650);
            panel.Dock = DockStyle.Fill;
            host.Controls.Add(panel);
            host.Show();
            // Lets the window finish showing, so that a message box shown next runs its own loop.
            Application.DoEvents();
            // The caller disposes the returned form, which also disposes the panel it holds.
            return host;
        }

        /// <summary>
        /// Walks the control tree depth first and yields each child before its own children, so
        /// First picks the outermost match in Controls order.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        [Fact]
        public void TestPanelLoadsAChaptersQuestionsAndStoresTheAnswerGivenThroughIt()
        {
            TestPanel panel = new TestPanel();
            List<string> messages;
            // The answerer is created after the window and disposed before it. Messages is kept in
            // a local so the list can still be checked after the timer is gone.
            using (Show(panel))
            using (MessageBoxAnswerer answerer = new MessageBoxAnswerer(DialogResult.OK))
            {
                messages = answerer.Messages;
                // Loading the chapter and then the history of section 302 fills SubjectDataTable
                // with that section's four questions. They are compared in ID order, so the
                // panel's own order does not matter.
                panel.LoadChapter(CourseId, CourseType, false);
                panel.LoadTestHistory(302, 0, true);

                Assert.Equal(new[] { 3003, 3006, 3008, 3010 },
                    panel.SubjectShowPanel.SubjectDataTable.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SubjectID"])).OrderBy(id => id).ToArray());

                // The learner picks option B of question 3006 (single choice, answer "B.").
                SubjectShowItem item = panel.SubjectList.Items.Cast<SubjectShowItem>().First(i => i.SubjectId == 3006);
                // The option buttons are check buttons whose captions start with the option
                // letter, and setting Checked is the only step taken before the stored answer is
                // checked.
                KryptonCheckButton optionB = Descendants(item).OfType<KryptonCheckButton>().First(b => b.Values.Text.StartsWith("B"));
                optionB.Checked = true;
            }

            // No message box may appear while answering. The stored row must then hold the picked
            // option exactly as "B." and be marked right.
            Assert.Empty(messages);
            DataRow stored = StoredSubject(3006);
            Assert.Equal("B.", Convert.ToString(stored["my_answer"]));
            Assert.True(Convert.ToBoolean(stored["my_result"]));
            // TestPanel stores the answer under the chapter being practised, where practice starts next time.
            Assert.Equal(302, SubjecHelper.getFirstChapterId(new CourseHelper(), CourseId));
        }

        [Fact]
        public void RedoingAChapterInTestPanelClearsItsAnswersOnly()
        {
            // Answers are stored before the panel opens: 3003 and 3006 in section 302, and 3001 in
            // section 301. This lets the redo be shown to touch only the section being redone.
            CourseHelper helper = new CourseHelper();
            helper.UpdateExaminationRecord(3003, "对", true);
            helper.UpdateExaminationRecord(3006, "A.", false);
            helper.UpdateExaminationRecord(3001, "B.", true);

            TestPanel panel = new TestPanel();
            List<string> questions;
            using (Show(panel))
            using (MessageBoxAnswerer answerer = new MessageBoxAnswerer(DialogResult.Yes))
            {
                panel.LoadChapter(CourseId, CourseType, false);
                panel.LoadTestHistory(302, 0, true);
                // The private click handler is called directly. Its confirmation box is answered
                // Yes by the answerer, which also records the question asked.
                typeof(TestPanel).GetMethod("btnReTest_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { panel, EventArgs.Empty });
                questions = answerer.Messages;
            }

            // Exactly one question is asked, naming the section. Afterwards both answers of
            // section 302 are empty while the section 301 answer survives.
            Assert.Equal(new[] { "确认要重做 【第二节 会计等式】 这个章节吗?" }, questions);
            Assert.Equal("", Convert.ToString(StoredSubject(3003)["my_answer"]));
            Assert.Equal("", Convert.ToString(StoredSubject(3006)["my_answer"]));
            Assert.Equal("B.", Convert.ToString(StoredSubject(3001)["my_answer"]));
        }

        [Fact]
        public void MyCenterPanelShowsTheProgressOfTheStoredAnswers()
        {
            CourseHelper helper = new CourseHelper();
            helper.UpdateExaminationRecord(3001, "B.", true);
            helper.UpdateExaminationRecord(3004, "A.", false);

            // This panel is never put in a window; its tree and bars are filled by LoadChapter
            // alone.
            using (MyCenterPanel center = new MyCenterPanel())
            {
                center.LoadChapter(CourseId, CourseType);

                // Chapter 300: 2 of its 10 questions done; section 301: 2 of 6.
                CLTreeView tree = Field<CLTreeView>(center, "tlChapter");
                // Section 301's 2 of 6 is 33.3, which the node text shows as the whole number 33.
                // Section 302 holds neither stored answer, so it shows 0%.
                Assert.Equal("第一章 会计概述 20%", tree.Nodes[0].Text);
                Assert.Equal("第一节 会计要素 33%", tree.Nodes[0].Nodes[0].Text);
                Assert.Equal("第二节 会计等式 0%", tree.Nodes[0].Nodes[1].Text);

                // The course bars: 20% done, half of the done questions wrong.
                Assert.Equal(20, Field<MyProgressBar>(center, "pbPersentCount").Value);
                // The correctness bar counts over answered questions only: 3001 is right and 3004
                // wrong, so 1 of 2 gives 50, not 1 of 10.
                Assert.Equal(50, Field<MyProgressBar>(center, "pbPersentCorrect").Value);

                // The log of the sections of chapter 300.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // With the first section node selected, LoadMyProcessOfChapter still yields one
                // log row for each section of chapter 300, with 301 first.
                center.LoadMyProcessOfChapter();
                KryptonDataGridView grid = Field<KryptonDataGridView>(center, "gridLog");
                DataTable log = (DataTable)grid.DataSource;
                Assert.Equal(new[] { 301, 302 }, log.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ichapterid"])).ToArray());
                DataRow section = log.Rows[0];
                // Section 301's row holds 6 questions, 2 done and 1 wrong (3004). Its correct rate
                // is 1 of 2 = 50 and its progress is 2 of 6 = 33.
                Assert.Equal(6, Convert.ToInt32(section["itotalcount"]));
                Assert.Equal(2, Convert.ToInt32(section["ifinishcount"]));
                Assert.Equal(1, Convert.ToInt32(section["ierrorcount"]));
                Assert.Equal(50, Convert.ToInt32(section["icorrectrate"]));
                Assert.Equal(33, Convert.ToInt32(section["iprocess"]));

                // Its paint messages are handled here, not in the message loop of a later test's dialog.
                Application.DoEvents();
            }
            // Runs the queue once more after the panel is disposed, so nothing it left queued is
            // handled in a later test's dialog loop.
            Application.DoEvents();
        }

        [Fact]
        public void MyCenterPanelOpensACourseAfterAnotherWithoutAMessage()
        {
            MyCenterPanel center = new MyCenterPanel();
            List<string> messages;
            using (Show(center))
            using (MessageBoxAnswerer answerer = new MessageBoxAnswerer(DialogResult.OK))
            {
                messages = answerer.Messages;
                // Another course was open: clearing its chapter tree selects its other chapters.
                center.LoadChapter(1, CourseType);
                center.LoadChapter(CourseId, CourseType);
                // Lets any message box raised by the course switch appear while the answerer still
                // runs, so an empty list means none was shown.
                Application.DoEvents();
            }
            Assert.Empty(messages);
        }

        [Fact]
        public void NumberGridJumpShowsTheQuestionOfThatNumber()
        {
            // Section 301 numbers its single-choice questions 3001, 3004, 3005 first: number 2 is 3004.
            TestPanel panel = new TestPanel();
            using (Show(panel))
            {
                panel.LoadChapter(CourseId, CourseType, false);
                panel.LoadTestHistory(301, 0, true);
                // Picks the number grid by its control name.
                KryptonDataGridView grid = Descendants(panel).OfType<KryptonDataGridView>().First(g => g.Name == "grd_0");
                // DataGridViewCellEventArgs takes the column index first, so (1, 0) is the second
                // number of the first row. The private handler gets the grid as its sender.
                typeof(TestPanel).GetMethod("grid_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
                // Single also checks that the jump leaves exactly one item selected.
                Assert.Equal(3004, panel.SubjectList.Items.Cast<SubjectShowItem>().Single(i => i.Selected).SubjectId);
            }
        }

        [Fact]
        public void BuyCoursePanelShowsATilePerCourseOfTheSubClass()
        {
            CourseHelper helper = new CourseHelper();
            // The panel works without a window here, and LoadCourseList adds the tiles as the
            // panel's own controls.
            BuyCoursePanel panel = new BuyCoursePanel();
            panel.LoadCourseList(helper.GetStudentBuyCourse2(2, 21), false);
            // Only visible tiles are counted, and the courses appear in the order 3, 4.
            Assert.Equal(new[] { 3, 4 }, panel.Controls.OfType<BuyCourseItem>().Where(t => t.Visible).Select(t => t.CourseId).ToArray());
            Assert.Equal("初级会计实务练习", panel.Controls.OfType<BuyCourseItem>().First().CourseName);
            // CourseCount matches the two visible tiles of this sub-class.
            Assert.Equal(2, panel.CourseCount);

            // Another sub-class reuses the tiles; course 2 needs registration and allows no trial.
            panel.LoadCourseList(helper.GetStudentBuyCourse2(1, 12), false);
            BuyCourseItem[] shown = panel.Controls.OfType<BuyCourseItem>().Where(t => t.Visible).ToArray();
            Assert.Equal(new[] { 2 }, shown.Select(t => t.CourseId).ToArray());
            Assert.False(shown[0].AllowTest);

            // A click on a tile reaches the panel's SelectCourse event (frmMain opens the course from it).
            int selected = 0;
            panel.SelectCourse += (sender, e) => selected = ((BuyCourseItem)sender).CourseId;
            PictureBox cover = Descendants(shown[0]).OfType<PictureBox>().First();
            // OnClick is protected on Control, so reflection raises the picture box's Click event
            // without a mouse. The tile passes it on to SelectCourse with itself as sender.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cover, new object[] { EventArgs.Empty });
            Assert.Equal(2, selected);
        }

        [Fact]
        public void MyCoursesReloadedWhileScrolledKeepTheAddTileInTheSlotAfterTheLastCourse()
        {
            BuyCoursePanel panel = new BuyCoursePanel();
            using (Form host = Show(panel))
            {
                // A window 250 pixels high is too short for all the tiles, which lets the panel
                // scroll.
                host.Height = 250;
                DataTable courses = new CourseHelper().GetStudentBuyCourse2(0, 0);
                panel.LoadCourseList(courses, true);
                // Scrolls 100 pixels down and checks that it took effect, because a reload while
                // scrolled is the case under test.
                panel.AutoScrollPosition = new System.Drawing.Point(0, 100);
                Assert.NotEqual(0, panel.VerticalScroll.Value);
                panel.LoadCourseList(courses, true);

                BuyCourseItem first = panel.Controls.OfType<BuyCourseItem>().First();
                PictureBox add = Field<PictureBox>(panel, "picAddCourse");
                // Child positions are in scrolled client coordinates, so the add tile is measured
                // from the first tile: it sits CourseCount / 3 rows of (tile height + 10) lower,
                // using integer division. For example, 4 courses at 3 per row put it 1 row down,
                // in the slot after the fourth course.
                Assert.Equal(first.Top + panel.CourseCount / 3 * (first.Height + 10), add.Top);
            }
        }

        /// <summary>
        /// Answers every message box shown while it lives with the given result and records its text.
        /// </summary>
        private sealed class MessageBoxAnswerer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so its handler can touch the open
            /// forms. Ticking every 50 ms keeps the wait for each box short.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 50 };
            /// <summary>
            /// Holds the boxes already answered. A box may still be open on the next tick, and
            /// HashSet.Add returning false makes the filter skip it.
            /// </summary>
            private readonly HashSet<Form> _answered = new HashSet<Form>();
            public readonly List<string> Messages = new List<string>();

            public MessageBoxAnswerer(DialogResult answer)
            {
                _timer.Tick += (sender, e) =>
                {
                    // Message boxes are recognised by their form type's name. ToList copies the
                    // matches first because answering a box can change Application.OpenForms
                    // during the loop.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && _answered.Add(f)).ToList())
                    {
                        // The text comes from the box's private msgbox_text field.
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        // Setting DialogResult on a form shown modally ends its modal loop,
                        // handing this result to the code that showed it.
                        form.DialogResult = answer;
                    }
                };
                _timer.Start();
            }

            /// <summary>
            /// Stops the timer so no later box is answered; Messages stays readable after disposal.
            /// </summary>
            public void Dispose()
            {
                _timer.Stop();
                _timer.Dispose();
            }
        }
    }
}
