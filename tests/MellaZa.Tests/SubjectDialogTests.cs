/*
 * Opens the subject dialogs modally, each on a private copy of the local database, and drives them
 * through their own controls and handlers; it then checks what the program's helpers and start-up
 * code read back. The constructor copies the database and points both the Exam and Base connection
 * strings at the copy. Dispose rebuilds them from the Exam string saved beforehand and deletes the
 * copy. ShowDialogDriven queues each test's actions on a WinForms timer, because ShowDialog
 * blocks, and Field reaches private controls by reflection. MessageBoxCloser counts and closes the
 * error boxes that open, and InstallPackage waits up to a minute for a background package
 * download.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MellaZa.Subject;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using TALVITOR.Utility;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// The dialogs of src/Subject, driven through their own handlers, each on a fresh copy of the
    /// shipped local database. The course-package test needs the server stand-ins
    /// (stubs/server/start.sh: MariaDB and the file server with the shipped packages).
    /// </summary>
    public class SubjectDialogTests : IDisposable
    {
        /// <summary>
        /// Path of this instance's database copy; the GUID in the name keeps parallel or repeated
        /// instances from sharing a file.
        /// </summary>
        private readonly string _dbFile;
        /// <summary>
        /// Exam connection string in force before the constructor replaced it; when empty, Dispose
        /// restores nothing.
        /// </summary>
        private readonly string _previousConnection;

        public SubjectDialogTests()
        {
            // Must be read before the two Build calls below overwrite it.
            _previousConnection = PubConstant.GetConnectionString(DatabaseType.Exam);
            _dbFile = Path.Combine(Path.GetTempPath(), "mellaza-subject-" + Guid.NewGuid().ToString("N") + ".db");
            File.Copy(FileHelper.GetFullFileName("<数据库文件>"), _dbFile);
            // Exam and Base both point at the same copy with an empty user and password, so
            // helpers using either type work on one file.
            PubConstant.BuildAccessConnectionString(DatabaseType.Exam, _dbFile, "", "");
            PubConstant.BuildAccessConnectionString(DatabaseType.Base, _dbFile, "", "");
        }

        /// <summary>
        /// Puts back the database the other tests had open, then removes the copy.
        /// </summary>
        public void Dispose()
        {
            // An empty saved string means there was nothing to put back, so only the copy is
            // deleted.
            if (_previousConnection.Length > 0)
            {
                // The saved string is parsed back into keys because BuildAccessConnectionString
                // takes the file and credentials separately, not a whole string.
                var previous = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = _previousConnection };
                string file = Convert.ToString(previous["Data Source"]);
                // Keys absent from the saved string become empty strings rather than throwing.
                string user = previous.ContainsKey("User ID") ? Convert.ToString(previous["User ID"]) : "";
                string password = previous.ContainsKey("Jet OLEDB:Database Password") ? Convert.ToString(previous["Jet OLEDB:Database Password"]) : "";
                // Both types are rebuilt from the saved Exam string alone, so Base ends up on the
                // same file as Exam.
                PubConstant.BuildAccessConnectionString(DatabaseType.Exam, file, user, password);
                PubConstant.BuildAccessConnectionString(DatabaseType.Base, file, user, password);
            }
            // The copy is deleted only after the connection strings no longer name it.
            File.Delete(_dbFile);
        }

        [Fact]
        public void SearchFindsASeededQuestionByAWordOfItsTitle()
        {
            var dialog = new frmSearchSubject(1, 1);
            int foundOtherCourse = -1;
            DialogResult result = ShowDialogDriven(dialog, () =>
            {
                // "资产" is in the titles of course 3 only, so a search in course 1 finds nothing.
                Search(dialog, "资产");
                // The count is read inside the action because the next search refills the same
                // grid.
                foundOtherCourse = Field<DataGridView>(dialog, "grid").Rows.Count;

                Search(dialog, "守株待兔");
                DataGridView grid = Field<DataGridView>(dialog, "grid");
                // First throws if seeded question 1001 is missing from the results;
                // ShowDialogDriven then rethrows it wrapped, which fails the test.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["isubjectid"].Value) == 1001);
                // Setting the current cell makes that row the selection the show-answer button
                // acts on.
                grid.CurrentCell = row.Cells["ctitle"];
                Field<Button>(dialog, "btnShowAnswer").PerformClick();
            });

            Assert.Equal(0, foundOtherCourse);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(1001, dialog.SelectSubjectId);
            Assert.Equal(101, dialog.SelectChapterId);
            dialog.Dispose();
        }

        [Fact]
        public void DailyCountSetInTheDialogIsWhatGetTestCountOneDayReturns()
        {
            var seeded = new frmSetTestCountOneDay(1);
            // Built but never shown, so this checks that the constructor alone loads course 1's
            // stored count.
            Assert.Equal(20m, Field<NumericUpDown>(seeded, "txtDays").Value);
            seeded.Dispose();

            var dialog = new frmSetTestCountOneDay(3);
            DialogResult result = ShowDialogDriven(dialog, () =>
            {
                Field<NumericUpDown>(dialog, "txtDays").Value = 35;
                Field<Button>(dialog, "btnEnter").PerformClick();
            });
            dialog.Dispose();

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(35, new CourseHelper().GetTestCountOneDay(3));
            // Course 1 still reads 20 after course 3 was set to 35, which shows the count is
            // stored per course.
            Assert.Equal(20, new CourseHelper().GetTestCountOneDay(1));
        }

        [Fact]
        public void FontChosenInTheDialogIsWhatStartUpReads()
        {
            // A stored move-next mode 1 is shown, and a change back to mode 0 is stored too; the
            // download option, left alone, keeps its stored value.
            new CusSettingHelper().SetValue("downloadsubject", "1");
            // Program is found by name through frmMain's assembly, and its public static field is
            // read by reflection.
            FieldInfo moveNext = typeof(frmMain).Assembly.GetType("MellaZa.Program").GetField("MoveNextSubjectType", BindingFlags.Public | BindingFlags.Static);
            new CusSettingHelper().SetValue("MoveNextSubjectType", "1");
            // The stored setting and the in-memory field are both set to 1, so the dialog shows
            // mode 1 whichever of them it reads.
            moveNext.SetValue(null, 1);
            var dialog = new frmSetSubjectFont();
            ComboBox fonts = Field<ComboBox>(dialog, "cmbFont");
            Assert.NotEmpty(fonts.Items);
            Assert.True(Field<RadioButton>(dialog, "imovenextsubjecttype1").Checked);
            // Picks a font whose name differs from the generic sans-serif one, so the later
            // read-back shows a real change; if every item has that name, the first item is used.
            string chosen = fonts.Items.Cast<string>().FirstOrDefault(n => n != new Font(FontFamily.GenericSansSerif, 10f).Name) ?? (string)fonts.Items[0];
            DialogResult result = ShowDialogDriven(dialog, () =>
            {
                Field<RadioButton>(dialog, "imovenextsubjecttype0").Checked = true;
                fonts.SelectedItem = chosen;
                Field<TrackBar>(dialog, "tbFontSize").Value = 15;
                Field<Button>(dialog, "btnEnter").PerformClick();
            });
            dialog.Dispose();
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("0", new CusSettingHelper().GetSetting("MoveNextSubjectType"));
            Assert.Equal("1", new CusSettingHelper().GetSetting("downloadsubject"));

            // Start-up (frmMain's constructor, through InitPara) sets the subject font from the
            // settings; another font is put in place first, so the one read back comes from them.
            FieldInfo subjectFont = typeof(frmMain).Assembly.GetType("MellaZa.Program").GetField("SubjectFont", BindingFlags.Public | BindingFlags.Static);
            // Monospace at 8 points can match neither the chosen name nor size 15, so a match
            // afterwards can only come from the saved settings.
            subjectFont.SetValue(null, new Font(FontFamily.GenericMonospace, 8f));
            // Constructing frmMain runs InitPara; the form is disposed at once without being
            // shown.
            using (var main = new frmMain())
            {
            }
            Font read = (Font)subjectFont.GetValue(null);
            Assert.Equal(chosen, read.Name);
            Assert.Equal(15f, read.Size);

            // The dialog opens on that font, so a new size alone is saved with it.
            var sizeOnly = new frmSetSubjectFont();
            // Only the size changes here; the name must survive because the dialog opens on the
            // saved font.
            ShowDialogDriven(sizeOnly, () =>
            {
                Field<TrackBar>(sizeOnly, "tbFontSize").Value = 12;
                Field<Button>(sizeOnly, "btnEnter").PerformClick();
            });
            sizeOnly.Dispose();
            using (var main = new frmMain())
            {
            }
            read = (Font)subjectFont.GetValue(null);
            Assert.Equal(chosen, read.Name);
            Assert.Equal(12f, read.Size);
        }

        [Fact]
        public void ErrorReportUnderTenCharactersIsRefusedAndALongerOneStored()
        {
            // One closer spans both dialogs, so Closed is cumulative: still 1 after the second
            // dialog means the valid report raised no box.
            using (var boxes = new MessageBoxCloser())
            {
                var refused = new frmWriteError(1001);
                ShowDialogDriven(refused, () =>
                {
                    // Eight characters with the spaces, four without, so this text is short either
                    // way.
                    Field<TextBox>(refused, "txtErrorText").Text = "  答案不对  ";
                    Field<Button>(refused, "btnEnter").PerformClick();
                });
                refused.Dispose();
                Assert.Equal(1, boxes.Closed);
                Assert.Equal(0, ErrorReports(1001).Rows.Count);

                const string text = "第二个选项才是正确答案，解析与答案不一致。";
                var stored = new frmWriteError(1001);
                DialogResult result = ShowDialogDriven(stored, () =>
                {
                    // The second radio button is expected to store ErrKind 1, as checked below.
                    Field<RadioButton>(stored, "rbErrorObject1").Checked = true;
                    Field<TextBox>(stored, "txtErrorText").Text = text;
                    Field<Button>(stored, "btnEnter").PerformClick();
                });
                stored.Dispose();

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(1, boxes.Closed);
                DataTable reports = ErrorReports(1001);
                Assert.Equal(1, reports.Rows.Count);
                Assert.Equal(1, Convert.ToInt32(reports.Rows[0]["ErrKind"]));
                Assert.Equal(text, Convert.ToString(reports.Rows[0]["ErrText"]));
            }
        }

        [Fact]
        public void InstallingTheSecondDistrictsPackageLeavesOnlyThatDistrictsContentInTheCourse()
        {
            // Building the exchange sets up the server connection from the local settings.
            new ClientDataExchange(DatabaseType.SqlServer, "test-machine");
            InstallPackage(7, 1, "110000");
            var helper = new CourseHelper();
            Assert.True(helper.ExistsChapter(710));
            Assert.Equal(1, helper.GetSubject(7101).Rows.Count);

            InstallPackage(7, 1, "310000");
            // After the second district's package is installed, the first district's chapter 710
            // is gone and the second's chapter 720 is present.
            Assert.False(helper.ExistsChapter(710));
            Assert.True(helper.ExistsChapter(720));
            Assert.Equal(new[] { "上海市公务员考试设行测和申论两科。" }, helper.LoadCourseOutlineData("CourseId=7").Rows.Cast<DataRow>().Select(r => Convert.ToString(r["ItemLong"])));
            DataTable found = helper.LoadSubjectListForSearch("and e.CourseId=7");
            // Ids are sorted before the comparison, so the test does not depend on the query's row
            // order.
            Assert.Equal(new[] { 7201, 7202 }, found.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["isubjectid"])).OrderBy(id => id));
        }

        #region helpers

        private static void Search(frmSearchSubject dialog, string word)
        {
            Field<TextBox>(dialog, "txtSearchChar").Text = word;
            // Calls the private label handler directly; if it is renamed, GetMethod returns null
            // and Invoke throws NullReferenceException.
            MethodInfo handler = typeof(frmSearchSubject).GetMethod("lblSearchCourse_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            handler.Invoke(dialog, new object[] { dialog, EventArgs.Empty });
        }

        private static DataTable ErrorReports(int subjectId)
        {
            using (var db = new SQLDBManager(DatabaseType.Exam))
            {
                // The id is passed as a parameter; using disposes the manager once the table has
                // been returned.
                return db.ExecuteDataTable("select ErrKind, ErrText from SubjectErrorReport where SubjectId=@SubjectId", db.CreateParameter("@SubjectId", subjectId));
            }
        }

        private static T Field<T>(object owner, string name) where T : class
        {
            // Searches public and non-public instance fields of the runtime type; an unknown name
            // gives a null FieldInfo (NullReferenceException), and a wrong T gives
            // InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Shows the dialog modally, as its callers do, and runs act inside its message loop; a
        /// dialog that act leaves open is closed (Cancel).
        /// </summary>
        private static DialogResult ShowDialogDriven(Form dialog, Action act)
        {
            Exception failure = null;
            // A WinForms timer ticks on the UI thread inside the modal loop; the 100 ms delay lets
            // the dialog appear before the actions run.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Stopped first so the actions run once, even when a message box opened during
                // them pumps messages and the timer could fire again.
                timer.Stop();
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    // Caught rather than thrown from the tick, where it would escape through the
                    // modal message loop; it is rethrown after ShowDialog returns.
                    failure = ex;
                }
                // Close on a modal dialog whose result is still None makes ShowDialog return
                // Cancel; a dialog already closed by its own handler keeps its result.
                if (!dialog.IsDisposed && dialog.Visible && dialog.DialogResult == DialogResult.None)
                {
                    dialog.Close();
                }
            };
            timer.Start();
            DialogResult result = dialog.ShowDialog();
            timer.Dispose();
            if (failure != null)
            {
                // The original exception is kept as the inner exception, and the message names the
                // dialog type.
                throw new Exception("driving " + dialog.GetType().Name + " failed", failure);
            }
            return result;
        }

        /// <summary>
        /// Closes the message boxes (AppFun.ShowErrorMessage) that open while it lives, and counts them.
        /// </summary>
        private sealed class MessageBoxCloser : IDisposable
        {
            /// <summary>
            /// Created with the instance, so it ticks on the message loop of the thread that built
            /// the closer.
            /// </summary>
            private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };

            public MessageBoxCloser()
            {
                _timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because closing a form changes OpenForms during the
                    // enumeration.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Forms are matched by type name only, and only visible ones are counted.
                        if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                        {
                            Closed++;
                            form.Close();
                        }
                    }
                };
                _timer.Start();
            }

            public int Closed { get; private set; }

            public void Dispose()
            {
                // Disposing the timer stops the ticks, so boxes that open after this are neither
                // closed nor counted.
                _timer.Dispose();
            }
        }

        /// <summary>
        /// Downloads and installs the district's package that the server stand-in serves (stubs/server/packages).
        /// </summary>
        private static void InstallPackage(int courseId, int courseType, string district)
        {
            var downloader = new SubjectFileDownloader();
            var statuses = new List<DownloaderStatus>();
            // Status events may arrive on another thread, so the list is locked on each add and
            // again when it is read.
            downloader.DownloaderStatusChanged += (s, e) => { lock (statuses) statuses.Add(e.Status); };
            // True here is only checked as success of the call; whether the download finished is
            // polled below.
            Assert.True(downloader.DownloadCourseFile(courseId, courseType, district));
            DateTime until = DateTime.Now.AddSeconds(60);
            // Polls every 100 ms for at most 60 seconds; after a timeout, the IsComplete assertion
            // below fails.
            while (!downloader.IsComplete && DateTime.Now < until)
            {
                Thread.Sleep(100);
            }
            Assert.True(downloader.IsComplete);
            lock (statuses)
            {
                // One Error status anywhere in the sequence fails the install, even if the
                // download later completes.
                Assert.DoesNotContain(DownloaderStatus.Error, statuses);
            }
        }

        #endregion
    }
}
