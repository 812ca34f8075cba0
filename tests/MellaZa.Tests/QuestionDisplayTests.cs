/*
 * Checks how the question panel marks, stores and toggles answers, working on the program's own
 * database file rather than a copy. Run snapshots the user columns of four seed questions, their
 * wrong-book rows and the newest practice-log id. It then shows a SubjectShowPanel with the
 * filtered questions and hands it to the test. In its finally block it closes the form and writes
 * the snapshot back. Tests drive the item controls found by Item, Button and Controls, and read
 * results through Mark, StoredAnswer and StoredCollect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Forms;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using TALVITOR.Entity;
using TALVITOR.Utility;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// Question display (SubjectShowPanel, SubjectShowItem) on the seeded local database: answering and its
    /// marks, collecting, and the action buttons' caption dispatch. Each test puts back the user state it
    /// changes (the questions' answer and collect columns, new practice log and wrong-book rows).
    /// </summary>
    public class QuestionDisplayTests
    {
        // Seed questions of course 1 used here: 1001 single choice "B." (1 point), 1002 multiple choice "A.C."
        // (2 points), 1005 fill-in "人民代表大会" (2 points), 1008 single choice, not collected.

        [Fact]
        public void AnsweringGivesTheMarksOfTheMarkingRule()
        {
            Run(SubjectShowTime.Practice, false, "ID in (1001, 1002, 1005)", panel =>
            {
                var changed = new List<SubjectShowItem>();
                // Collects every item that raises AnswerChange, so the test can check that both a
                // button click and typed text raise it.
                panel.AnswerChange += (s, e) => changed.Add((SubjectShowItem)s);

                // Single choice: the clicked caption is the answer; an exact match scores the question's points.
                SubjectShowItem single = Item(panel, 1001);
                Button(single, "B.").PerformClick();
                Assert.Equal("B.", single.MyAnswer);
                Assert.Contains(single, changed);
                // Question 1001 is worth 1 point, so the exact answer "B." scores 1 and is stored
                // as given.
                Assert.Equal(new object[] { 1m, true }, Mark(panel, 1001));
                Assert.Equal("B.", StoredAnswer(1001));

                // Multiple choice: "A." picks only letters of "A.C.", so it is wrong but earns
                // MultiGuessDeductPoints for each picked character; both letters give the full 2 points.
                SubjectShowItem multi = Item(panel, 1002);
                Button(multi, "A.").PerformClick();
                Assert.Equal("A.", multi.MyAnswer);
                // "A." is two picked characters, so the score is twice MultiGuessDeductPoints;
                // with a value of 0.5, the expected mark would be 1.0.
                Assert.Equal(new object[] { DeductPoints() * 2, false }, Mark(panel, 1002));
                Button(multi, "C.").PerformClick();
                // The second click adds to the answer rather than replacing it, so it now matches
                // the key exactly.
                Assert.Equal("A.C.", multi.MyAnswer);
                Assert.Equal(new object[] { 2m, true }, Mark(panel, 1002));

                // Fill-in: right when every comma-separated part of the key occurs in the typed answer.
                SubjectShowItem fill = Item(panel, 1005);
                KryptonTextBox box = Controls(fill).OfType<KryptonTextBox>().Single();
                box.Text = "人民代表";
                // "人民代表" lacks part of the key and scores 0. The longer text contains the whole
                // key and scores the full 2 points.
                Assert.Equal(new object[] { 0m, false }, Mark(panel, 1005));
                box.Text = "人民代表大会制度";
                Assert.Equal("人民代表大会制度", fill.MyAnswer);
                Assert.Equal(new object[] { 2m, true }, Mark(panel, 1005));
                Assert.Contains(fill, changed);
            });
        }

        [Fact]
        public void CollectingAndUncollectingChangeTheStoredState()
        {
            Run(SubjectShowTime.Practice, false, "ID=1008", panel =>
            {
                // The button is found by its starting caption, so the first click must collect.
                KryptonButton collect = Button(Item(panel, 1008), "收藏题目");
                collect.PerformClick();
                Assert.True(StoredCollect(1008));
                Assert.Equal("取消收藏", collect.Text);

                collect.PerformClick();
                Assert.False(StoredCollect(1008));
                // After un-collecting, the caption differs from the starting one, so the third
                // click shows that the handler collects on either caption.
                Assert.Equal("收藏", collect.Text);

                // The caption after un-collecting collects again.
                collect.PerformClick();
                Assert.True(StoredCollect(1008));
            });
        }

        [Fact]
        public void CaptionDispatchReachesRedoAfterFinishing()
        {
            Run(SubjectShowTime.Test, true, "ID=1005", panel =>
            {
                SubjectShowItem fill = Item(panel, 1005);
                KryptonTextBox box = Controls(fill).OfType<KryptonTextBox>().Single();
                box.Text = "人民代表大会";

                // The finish button's caption comes from a language id (the Finish setter), so it is found by name.
                KryptonButton finish = Controls(fill).OfType<KryptonButton>().Single(b => b.Name == "btnFinishAnswer");
                finish.PerformClick();
                Assert.True(fill.Finish);
                // Finishing switches the same button to the redo caption. A second click on it
                // then redoes: the answer and the text box are emptied and Finish turns false.
                Assert.Equal("重新做题", finish.Text);

                finish.PerformClick();
                Assert.False(fill.Finish);
                Assert.Equal(string.Empty, fill.MyAnswer);
                Assert.Equal(string.Empty, box.Text);
            });
        }

        [Fact]
        public void FinishingAMultipleChoiceKeepsTheGivenAnswer()
        {
            Run(SubjectShowTime.Test, true, "ID=1002", panel =>
            {
                SubjectShowItem multi = Item(panel, 1002);
                Button(multi, "A.").PerformClick();
                Button(multi, "C.").PerformClick();
                Controls(multi).OfType<KryptonButton>().Single(b => b.Name == "btnFinishAnswer").PerformClick();
                Assert.True(multi.Finish);
                Assert.Equal("A.C.", multi.MyAnswer);
                // KryptonCheckButton derives from KryptonButton, so Button also finds the option
                // buttons, and C must still be checked after finishing.
                Assert.True(((KryptonCheckButton)Button(multi, "C.")).Checked);
            });
        }

        // Shows a panel with the questions of the filter in a form, runs the test, then closes it and puts
        // back the user state of the questions.
        private static void Run(SubjectShowTime showTime, bool singleMode, string filter, Action<SubjectShowPanel> test)
        {
            // Opens the database file itself, not a copy, which is why every change is undone in
            // finally.
            OpenLocalDatabase();
            CourseHelper helper = new CourseHelper();
            // Snapshot of the columns the panel writes for the four seed questions, restored row
            // by row afterwards.
            DataTable saved = helper.Connect.ExecuteDataTable("select ID, MyAnswer, IsCorrect, AnswerDate, IsCollect, CollectDate from Subject where ID in (1001, 1002, 1005, 1008)");
            DataTable savedWrong = helper.Connect.ExecuteDataTable("select SubjectID from tb_SubjectError where SubjectID in (1001, 1002, 1005, 1008)");
            // Log rows above this id are deleted afterwards.
            int lastLog = TypeConvert.ToInt(helper.Connect.ExecuteScalar("select max(LogId) from UserLog"));
            Form form = new Form();
            form.Size = new System.Drawing.Size(900, 700);
            SubjectShowPanel panel = new SubjectShowPanel();
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            try
            {
                // The form is shown first, and the show time and single-item mode are set before
                // LoadSubjects is called.
                form.Show();
                panel.SubjectShowTime = showTime;
                panel.IsSingleModule = singleMode;
                panel.LoadSubjects(filter, false, string.Empty);
                // Lets the form handle the layout and paint queued by loading before the test
                // starts clicking.
                Application.DoEvents();
                test(panel);
            }
            finally
            {
                form.Close();
                form.Dispose();
                // This runs even when the test fails, so a failed assert leaves no answer, collect
                // flag or log row behind.
                foreach (DataRow row in saved.Rows)
                {
                    helper.Connect.ExecuteNonQuery("update Subject set MyAnswer=@MyAnswer, IsCorrect=@IsCorrect, AnswerDate=@AnswerDate, IsCollect=@IsCollect, CollectDate=@CollectDate where ID=@ID",
                        helper.Connect.CreateParameter("@MyAnswer", row["MyAnswer"]), helper.Connect.CreateParameter("@IsCorrect", row["IsCorrect"]),
                        helper.Connect.CreateParameter("@AnswerDate", row["AnswerDate"]), helper.Connect.CreateParameter("@IsCollect", row["IsCollect"]),
                        helper.Connect.CreateParameter("@CollectDate", row["CollectDate"]), helper.Connect.CreateParameter("@ID", row["ID"]));
                    // Wrong-book rows that existed before are kept. For a question that had none
                    // before, any row the test added is deleted.
                    if (savedWrong.Select("SubjectID=" + row["ID"]).Length == 0)
                    {
                        helper.DeleteErrorSubject(TypeConvert.ToInt(row["ID"]));
                    }
                }
                // Removes log rows by id rather than by question, so every log entry made during
                // the test goes.
                helper.Connect.ExecuteNonQuery("delete from UserLog where LogId>@LogId", helper.Connect.CreateParameter("@LogId", lastLog));
            }
        }

        // As Program.InitDBConnection opens it.
        private static void OpenLocalDatabase()
        {
            string dbFile = FileHelper.GetFullFileName("<数据库文件>");
            // Uses the program's user and encrypted password, where the course and licence tests
            // open their copies with empty ones.
            string dbPassword = TypeConvert.DecryptToString("<加密的数据库密码>");
            PubConstant.BuildAccessConnectionString(DatabaseType.Exam, dbFile, "<数据库用户>", dbPassword);
            PubConstant.BuildAccessConnectionString(DatabaseType.Base, dbFile, "<数据库用户>", dbPassword);
        }

        private static object StoredAnswer(int subjectId)
        {
            CourseHelper helper = new CourseHelper();
            return helper.Connect.ExecuteScalar("select MyAnswer from Subject where ID=@ID", helper.Connect.CreateParameter("@ID", subjectId));
        }

        private static bool StoredCollect(int subjectId)
        {
            CourseHelper helper = new CourseHelper();
            return TypeConvert.ToBool(helper.Connect.ExecuteScalar("select IsCollect from Subject where ID=@ID", helper.Connect.CreateParameter("@ID", subjectId)));
        }

        // The panel's marking of the question's row: { score, right }.
        private static object[] Mark(SubjectShowPanel panel, int subjectId)
        {
            // Rows.Find looks the row up by the table's primary key and returns null when the id
            // is not loaded.
            DataRow row = panel.SubjectDataTable.Rows.Find(subjectId);
            decimal score = 0;
            // CheckAnswerIsCorrect writes the score through its ref argument and returns whether
            // the answer is right. Both are boxed so that one Assert.Equal compares them, for
            // example { 1m, true }.
            bool right = panel.CheckAnswerIsCorrect(row, ref score);
            return new object[] { score, right };
        }

        private static decimal DeductPoints()
        {
            // Reads the public static field of MellaZa.Program from the panel's assembly. The
            // unboxing cast needs the field to be a decimal.
            return (decimal)typeof(SubjectShowPanel).Assembly.GetType("MellaZa.Program").GetField("MultiGuessDeductPoints").GetValue(null);
        }

        private static SubjectShowItem Item(SubjectShowPanel panel, int subjectId)
        {
            // Single throws if the id is missing from the list or shown twice.
            return panel.subjectList.Items.Single(i => i.SubjectId == subjectId);
        }

        private static KryptonButton Button(Control item, string caption)
        {
            // Matches the caption exactly and takes the first such button in depth-first order.
            return Controls(item).OfType<KryptonButton>().First(b => b.Text == caption);
        }

        /// <summary>
        /// Walks all nested controls depth first, each parent before its children.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                {
                    yield return child;
                }
            }
        }
    }
}
