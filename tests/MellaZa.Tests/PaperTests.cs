using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MellaZa.Paper;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// Papers: building a paper from the seeded chapters in the paper dialog, its checks, and taking and
    /// submitting it in the exam window. The dialogs' own buttons are pressed; the message boxes they open are read
    /// and answered.
    /// </summary>
    public class PaperTests
    {
        /// <summary>
        /// Matched with Contains, because the collected text also holds the box caption.
        /// </summary>
        private const string TooFew = "题库题目数量不足，请重新指定题型和章节！";

        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own copy. Exam and Base
        /// point at the same file, so writes through one are read through the other.
        /// </summary>
        public PaperTests()
        {
            // Each test works on its own copy of the database the build puts beside the program.
            string copy = Path.Combine(Path.GetTempPath(), "mellaza-paper-" + Guid.NewGuid().ToString("N") + ".db");
            File.Copy(FileHelper.GetFullFileName("<数据库文件>"), copy);
            PubConstant.BuildAccessConnectionString(DatabaseType.Exam, copy, "", "");
            PubConstant.BuildAccessConnectionString(DatabaseType.Base, copy, "", "");
        }

        [Fact]
        public void PaperFromChosenChaptersHoldsTheAskedNumberOfQuestionsPerType()
        {
            // Course 1: chapters 100 (sections 101, 102) and 110 (section 111) hold one question of each type 0..5.
            int paperId = BuildPaper(1, 100, 110);
            Assert.True(paperId > 0);

            Dictionary<int, int> asked = Table("select SubjectTypeId, PaperItemNum from CourseSubjectType where CourseId=1 and PaperItemNum>0")
                .Rows.Cast<DataRow>().ToDictionary(r => TypeConvert.ToInt(r[0]), r => TypeConvert.ToInt(r[1]));
            DataTable items = Table("select ps.SubjectId, ps.SubjectTypeId, s.ChapterId from PaperSubject ps inner join Subject s on s.ID=ps.SubjectId where ps.PaperId=" + paperId);
            Dictionary<int, int> got = items.Rows.Cast<DataRow>().GroupBy(r => TypeConvert.ToInt(r["SubjectTypeId"])).ToDictionary(g => g.Key, g => g.Count());
            // Both sides are sorted by type, because dictionary order is not defined. A type asked
            // with PaperItemNum 0 must not appear at all.
            Assert.Equal(asked.OrderBy(p => p.Key), got.OrderBy(p => p.Key));
            // Questions carry the section ids, not the chapter ids. Choosing chapters 100 and 110
            // must draw only from their sections.
            Assert.All(items.Rows.Cast<DataRow>(), r => Assert.Contains(TypeConvert.ToInt(r["ChapterId"]), new[] { 101, 102, 111 }));

            DataRow paper = Table("select CourseId, TotalScore, ExamMinutes, IsDone from Paper where PaperId=" + paperId).Rows[0];
            Assert.Equal(1, TypeConvert.ToInt(paper["CourseId"]));
            // 13 = 1 + 2 + 1 + 2 + 2 + 5, the points of the six questions listed in the submit
            // test.
            Assert.Equal(13m, TypeConvert.ToDecimal(paper["TotalScore"]));
            Assert.Equal(30, TypeConvert.ToInt(paper["ExamMinutes"]));
            Assert.False(TypeConvert.ToBool(paper["IsDone"]));
        }

        [Fact]
        public void PaperIsRefusedWhenTheChosenChaptersHoldTooFewQuestions()
        {
            // Course 3 asks for two multiple-choice questions; section 302 holds only one.
            int papers = PaperCount();
            using (frmCreatePaper dialog = new frmCreatePaper(3))
            {
                ((Form)dialog).Show();   // BaseDialogForm hides Form.Show
                ChooseChapters(dialog, 302);
                List<string> messages = PressAnsweringMessages(dialog, "btnEnter");
                Assert.Contains(messages, m => m.Contains(TooFew));
                // A refused dialog does not close with OK, and PaperId keeps 0. The unchanged
                // paper count shows no row was written.
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(0, dialog.PaperId);
            }
            Assert.Equal(papers, PaperCount());
        }

        [Fact]
        public void ZeroTotalScoreIsRefused()
        {
            AssertRefused("txtScore", "试卷总分不能为 0 ！");
        }

        [Fact]
        public void ZeroExamTimeIsRefused()
        {
            AssertRefused("txtTime", "考试时间不能为 0 ！");
        }

        [Fact]
        public void SubmittingAPaperWithKnownAnswersGivesTheExpectedScore()
        {
            int paperId = BuildPaper(1, 100, 110);
            // 1001 single B. (1 point), 1002 multiple A.C. (2), 1003 judge 错 (1), 1004 indefinite A.C. (2),
            // 1005 fill-in 人民代表大会 (2), 1006 short answer (5).
            Dictionary<int, string> answers = new Dictionary<int, string>
            {
                { 1001, "B." },           // right: 1
                { 1002, "A." },           // part of the multiple choice: wrong, 0.5 per picked character = 1.0
                { 1003, "错" },           // right: 1
                { 1004, "B." },           // wrong: 0
                { 1005, "人民代表大会" },  // right: 2
            };                            // 1006 left unanswered: 0
            // 5 = 1 (1001) + 1.0 (1002, half of 2 for one of its two characters) + 1 (1003) + 0
            // (1004) + 2 (1005) + 0 (1006).
            const decimal expected = 5m;

            using (frmSimulationExam exam = new frmSimulationExam(paperId, 0))
            {
                exam.Show();
                // Lets the load handlers run, so the question table is filled before it is read.
                Application.DoEvents();
                // tblsubjects is private and read by reflection. It holds the rows the answers are
                // written into before submitting.
                DataTable subjects = (DataTable)typeof(frmSimulationExam).GetField("tblsubjects", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(exam);
                Assert.Equal(6, subjects.Rows.Count);
                foreach (DataRow row in subjects.Rows)
                {
                    string answer;
                    if (!answers.TryGetValue(TypeConvert.ToInt(row["SubjectID"]), out answer))
                    {
                        continue;
                    }
                    // What the question list writes when the learner answers.
                    row.BeginEdit();
                    row["attach_para"] = answer;
                    row["myanswer"] = answer;
                    row.EndEdit();
                }

                string completeScore = null;
                // The completion dialog is answered OK and its score label is read first. Every
                // other modal window gets Yes, including the early-submit question.
                List<string> messages = PressAnsweringMessages(exam, "btnSumit", form =>
                {
                    if (form is frmCompletePaper)
                    {
                        completeScore = form.Controls.Find("lblScore", true)[0].Text;
                        return DialogResult.OK;   // 查看试卷: the exam window switches to review
                    }
                    return DialogResult.Yes;      // 还没有作答完毕，确定提前交卷吗？
                });
                Assert.Contains(messages, m => m.Contains("您的试卷还没有作答完毕，确定提前交卷吗？"));
                // "f1" formats 5m as "5.0", so the label reads "5.0分".
                Assert.Equal(expected.ToString("f1") + "分", completeScore);
                Assert.Equal(expected, decimal.Parse(exam.Controls.Find("lblTime", true)[0].Text.TrimEnd('分')));
                Assert.False(exam.Controls.Find("btnSumit", true)[0].Enabled);
            }

            DataRow paper = Table("select UserScore, IsDone from Paper where PaperId=" + paperId).Rows[0];
            Assert.Equal(expected, TypeConvert.ToDecimal(paper["UserScore"]));
            Assert.True(TypeConvert.ToBool(paper["IsDone"]));
            Dictionary<int, decimal> gotScores = Table("select SubjectId, GotScore from PaperSubject where PaperId=" + paperId)
                .Rows.Cast<DataRow>().ToDictionary(r => TypeConvert.ToInt(r[0]), r => TypeConvert.ToDecimal(r[1]));
            Assert.Equal(1m, gotScores[1001]);
            // 1002 was answered wrong yet keeps 1 point, the partial credit worked out above.
            Assert.Equal(1m, gotScores[1002]);
            Assert.Equal(1m, gotScores[1003]);
            Assert.Equal(0m, gotScores[1004]);
            Assert.Equal(2m, gotScores[1005]);
            Assert.Equal(0m, gotScores[1006]);
        }

        [Fact]
        public void ALeftExamSubmitsNothingWhenItsTimeRunsOut()
        {
            int paperId = BuildPaper(1, 100, 110);
            using (frmSimulationExam exam = new frmSimulationExam(paperId, 3))   // 3: the paper is continued
            {
                exam.Show();
                Application.DoEvents();
                // The paper's time is up at the next tick of its clock.
                typeof(frmSimulationExam).GetField("_papertotalSecond", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(exam, 0);
                // The exit is pressed and confirmed before the clock's next tick.
                PressAnsweringMessages(exam, "btnExit");   // 退出, 是
                // Pumps messages for two seconds, so a clock left running after the exit gets its
                // chance to tick and submit.
                for (DateTime until = DateTime.Now.AddSeconds(2); DateTime.Now < until; System.Threading.Thread.Sleep(50))
                {
                    Application.DoEvents();
                }
            }
            // IsDone still false shows the expired clock submitted nothing once the window was
            // left.
            Assert.False(TypeConvert.ToBool(Table("select IsDone from Paper where PaperId=" + paperId).Rows[0][0]));
        }

        /// <summary>
        /// Course 1 with the one field set to "0". The refusal message must appear, and no paper
        /// may be written.
        /// </summary>
        private static void AssertRefused(string field, string message)
        {
            int papers = PaperCount();
            using (frmCreatePaper dialog = new frmCreatePaper(1))
            {
                ((Form)dialog).Show();   // BaseDialogForm hides Form.Show
                dialog.Controls.Find(field, true)[0].Text = "0";
                List<string> messages = PressAnsweringMessages(dialog, "btnEnter");
                Assert.Contains(messages, m => m.Contains(message));
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(0, dialog.PaperId);
            }
            Assert.Equal(papers, PaperCount());
        }

        // Opens the dialog for the course, chooses the chapters in its advanced chapter tree and presses OK.
        private static int BuildPaper(int courseId, params int[] chapterIds)
        {
            using (frmCreatePaper dialog = new frmCreatePaper(courseId))
            {
                ((Form)dialog).Show();   // BaseDialogForm hides Form.Show
                ChooseChapters(dialog, chapterIds);
                List<string> messages = PressAnsweringMessages(dialog, "btnEnter");
                Assert.Empty(messages);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                return dialog.PaperId;
            }
        }

        private static void ChooseChapters(frmCreatePaper dialog, params int[] chapterIds)
        {
            Press(dialog, "btnAdvance");   // shows the chapter tree
            ((RadioButton)dialog.Controls.Find("rgSelectSome", true)[0]).Checked = true;
            TreeView tree = (TreeView)dialog.Controls.Find("tlChapter", true)[0];
            foreach (int chapterId in chapterIds)
            {
                // First throws when the id is not on any node. AllNodes walks depth first, so
                // section nodes are found too.
                TreeNode node = AllNodes(tree.Nodes).First(n => TypeConvert.ToInt(n.Tag) == chapterId);
                node.Checked = true;
            }
        }

        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        private static void Press(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            Application.DoEvents();
        }

        // Presses the button; every modal window it opens meanwhile (message boxes, dialogs) is read and answered
        // (Yes/OK unless answer says otherwise). Returns the texts of the message boxes.
        private static List<string> PressAnsweringMessages(Form form, string button, Func<Form, DialogResult> answer = null)
        {
            // Forms already open before the press, and the pressed form itself, are never
            // answered. Only windows the press opens get a reply.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            before.Add(form);
            List<string> messages = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and the modal loop a message box or
            // dialog runs inside PerformClick keeps pumping. So the tick still fires while the
            // press is blocked, and it can answer the window that blocks it.
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (before.Contains(open) || !open.Visible || !open.Modal)
                        {
                            continue;
                        }
                        // A window is marked before it is answered, so a later tick never answers
                        // it twice. One that was skipped as not yet visible or modal is looked at
                        // again on the next tick.
                        before.Add(open);
                        if (open.GetType().FullName.Contains("MessageBox"))
                        {
                            messages.Add(MessageText(open));
                        }
                        // Setting DialogResult on a modal form closes it and returns that value
                        // from its ShowDialog call. The press can then go on.
                        open.DialogResult = answer != null ? answer(open) : DialogResult.Yes;
                    }
                };
                timer.Start();
                Press(form, button);
            }
            return messages;
        }

        // The text a message box window shows (held in its fields, not in child controls).
        private static string MessageText(Form box)
        {
            List<string> texts = new List<string> { box.Text };
            // Walks the type chain up to, but not including, Form. DeclaredOnly reads each level's
            // own string fields once. Empty or null strings are dropped, and callers match with
            // Contains.
            for (Type type = box.GetType(); type != null && type != typeof(Form); type = type.BaseType)
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    if (field.FieldType == typeof(string))
                    {
                        texts.Add((string)field.GetValue(box));
                    }
                }
            }
            return string.Join("\n", texts.Where(t => !string.IsNullOrEmpty(t)));
        }

        private static int PaperCount()
        {
            return TypeConvert.ToInt(Table("select count(*) from Paper").Rows[0][0]);
        }

        private static DataTable Table(string sql)
        {
            // A new connection for each query, closed when the query returns.
            using (CLConnection connection = new CLConnection(DatabaseType.Exam))
            {
                return connection.ExecuteDataTable(sql);
            }
        }
    }
}
