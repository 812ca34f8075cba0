using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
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
    /// (stubs/server/start.sh: MariaDB and the file server).
    /// </summary>
    public class SubjectDialogTests : IDisposable
    {
        private readonly string _dbFile;
        private readonly string _previousConnection;

        public SubjectDialogTests()
        {
            _previousConnection = PubConstant.GetConnectionString(DatabaseType.Exam);
            _dbFile = Path.Combine(Path.GetTempPath(), "mellaza-subject-" + Guid.NewGuid().ToString("N") + ".db");
            File.Copy(FileHelper.GetFullFileName("<数据库文件>"), _dbFile);
            PubConstant.BuildAccessConnectionString(DatabaseType.Exam, _dbFile, "", "");
            PubConstant.BuildAccessConnectionString(DatabaseType.Base, _dbFile, "", "");
        }

        /// <summary>
        /// Puts back the database the other tests had open, then removes the copy.
        /// </summary>
        public void Dispose()
        {
            if (_previousConnection.Length > 0)
            {
                var previous = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = _previousConnection };
                string file = Convert.ToString(previous["Data Source"]);
                string user = previous.ContainsKey("User ID") ? Convert.ToString(previous["User ID"]) : "";
                string password = previous.ContainsKey("Jet OLEDB:Database Password") ? Convert.ToString(previous["Jet OLEDB:Database Password"]) : "";
                PubConstant.BuildAccessConnectionString(DatabaseType.Exam, file, user, password);
                PubConstant.BuildAccessConnectionString(DatabaseType.Base, file, user, password);
            }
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
                foundOtherCourse = Field<DataGridView>(dialog, "grid").Rows.Count;

                Search(dialog, "守株待兔");
                DataGridView grid = Field<DataGridView>(dialog, "grid");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["isubjectid"].Value) == 1001);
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
            Assert.Equal(20, new CourseHelper().GetTestCountOneDay(1));
        }

        [Fact]
        public void FontChosenInTheDialogIsWhatStartUpReads()
        {
            var dialog = new frmSetSubjectFont();
            ComboBox fonts = Field<ComboBox>(dialog, "cmbFont");
            Assert.NotEmpty(fonts.Items);
            string chosen = fonts.Items.Cast<string>().FirstOrDefault(n => n != new Font(FontFamily.GenericSansSerif, 10f).Name) ?? (string)fonts.Items[0];
            DialogResult result = ShowDialogDriven(dialog, () =>
            {
                fonts.SelectedItem = chosen;
                Field<TrackBar>(dialog, "tbFontSize").Value = 15;
                Field<Button>(dialog, "btnEnter").PerformClick();
            });
            dialog.Dispose();
            Assert.Equal(DialogResult.OK, result);

            // Start-up (frmMain's constructor, through InitPara) sets the subject font from the
            // settings; another font is put in place first, so the one read back comes from them.
            FieldInfo subjectFont = typeof(frmMain).Assembly.GetType("MellaZa.Program").GetField("SubjectFont", BindingFlags.Public | BindingFlags.Static);
            subjectFont.SetValue(null, new Font(FontFamily.GenericMonospace, 8f));
            using (var main = new frmMain())
            {
            }
            Font read = (Font)subjectFont.GetValue(null);
            Assert.Equal(chosen, read.Name);
            Assert.Equal(15f, read.Size);
        }

        [Fact]
        public void ErrorReportUnderTenCharactersIsRefusedAndALongerOneStored()
        {
            using (var boxes = new MessageBoxCloser())
            {
                var refused = new frmWriteError(1001);
                ShowDialogDriven(refused, () =>
                {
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
        public void CoursePackageServedByTheStandInIsInstalledIntoTheLocalDatabase()
        {
            string name = "test-package-" + Guid.NewGuid().ToString("N");
            string district = "T" + Environment.TickCount.ToString();
            string zipFile = Path.Combine(ServedFolder(), name + ".zip");
            // Building the exchange sets up the server connection from the local settings.
            new ClientDataExchange(DatabaseType.SqlServer, "test-machine");
            try
            {
                WritePackage(zipFile);
                using (var server = new SQLDBManager(DatabaseType.MsSql))
                {
                    server.ExecuteNonQuery("insert into CoursePackage (CourseId, CourseType, District, FileName) values (@CourseId, @CourseType, @District, @FileName)",
                        server.CreateParameter("@CourseId", 3), server.CreateParameter("@CourseType", 1),
                        server.CreateParameter("@District", district), server.CreateParameter("@FileName", name));
                }
                var downloader = new SubjectFileDownloader();
                var statuses = new List<DownloaderStatus>();
                downloader.DownloaderStatusChanged += (s, e) => { lock (statuses) statuses.Add(e.Status); };

                Assert.True(downloader.DownloadCourseFile(3, 1, district));
                DateTime until = DateTime.Now.AddSeconds(60);
                while (!downloader.IsComplete && DateTime.Now < until)
                {
                    Thread.Sleep(100);
                }
                Assert.True(downloader.IsComplete);
                lock (statuses)
                {
                    Assert.DoesNotContain(DownloaderStatus.Error, statuses);
                }

                var helper = new CourseHelper();
                Assert.True(helper.ExistsChapter(39001));
                DataTable subject = helper.GetSubject(39001);
                Assert.Equal(1, subject.Rows.Count);
                DataTable outline = helper.LoadCourseOutlineData("CourseOutlineId=39001");
                Assert.Equal("安装包考点内容", Convert.ToString(outline.Rows[0]["ItemLong"]));
                DataTable found = helper.LoadSubjectListForSearch("and e.ID=39001");
                Assert.Equal("安装包中的单选题：下列哪一项正确？", Convert.ToString(found.Rows[0]["ctitle"]));
            }
            finally
            {
                File.Delete(zipFile);
                using (var server = new SQLDBManager(DatabaseType.MsSql))
                {
                    server.ExecuteNonQuery("delete from CoursePackage where FileName=@FileName", server.CreateParameter("@FileName", name));
                }
            }
        }

        #region helpers

        private static void Search(frmSearchSubject dialog, string word)
        {
            Field<TextBox>(dialog, "txtSearchChar").Text = word;
            MethodInfo handler = typeof(frmSearchSubject).GetMethod("lblSearchCourse_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            handler.Invoke(dialog, new object[] { dialog, EventArgs.Empty });
        }

        private static DataTable ErrorReports(int subjectId)
        {
            using (var db = new SQLDBManager(DatabaseType.Exam))
            {
                return db.ExecuteDataTable("select ErrKind, ErrText from SubjectErrorReport where SubjectId=@SubjectId", db.CreateParameter("@SubjectId", subjectId));
            }
        }

        private static T Field<T>(object owner, string name) where T : class
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Shows the dialog modally, as its callers do, and runs act inside its message loop; a
        /// dialog that act leaves open is closed (Cancel).
        /// </summary>
        private static DialogResult ShowDialogDriven(Form dialog, Action act)
        {
            Exception failure = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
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
                throw new Exception("driving " + dialog.GetType().Name + " failed", failure);
            }
            return result;
        }

        /// <summary>
        /// Closes the message boxes (AppFun.ShowErrorMessage) that open while it lives, and counts them.
        /// </summary>
        private sealed class MessageBoxCloser : IDisposable
        {
            private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 100 };

            public MessageBoxCloser()
            {
                _timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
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
                _timer.Dispose();
            }
        }

        /// <summary>
        /// The folder stubs/server/start.sh serves over HTTP (setting CourseFileUrl).
        /// </summary>
        private static string ServedFolder()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "stubs", "server", "files")))
            {
                dir = dir.Parent;
            }
            Assert.NotNull(dir);
            return Path.Combine(dir.FullName, "stubs", "server", "files");
        }

        /// <summary>
        /// A course package for course 3 as the downloader installs it: one chapter, outline entry and
        /// question, and the course's change dates, each a JSON table at the top of the zip.
        /// </summary>
        private static void WritePackage(string zipFile)
        {
            var files = new Dictionary<string, string>
            {
                { "course.json", "[{\"ChapterId\":39001,\"CourseId\":3,\"ParentId\":0,\"ChapterCode\":\"39\",\"ChapterName\":\"安装包章节\",\"SortNo\":90,\"ChapterType\":0,\"District\":\"安装包地区\",\"DistrictCode\":\"T\"}]" },
                { "courseoutline.json", "[{\"CourseOutlineId\":39001,\"CourseId\":3,\"OutlineCode\":\"39\",\"OutlineTitle\":\"安装包考点\",\"ItemID\":2,\"ItemUrl\":\"\",\"ItemLong\":\"安装包考点内容\"}]" },
                { "coursesubject.json", "[{\"SubjectId\":39001,\"CourseId\":3,\"ChapterId\":39001,\"ChapterCaption\":\"安装包章节\",\"SubjectTypeId\":0,\"TypeTitle\":\"单选题\",\"Title\":\"安装包中的单选题：下列哪一项正确？\",\"Question\":\"A.甲 B.乙 C.丙 D.丁\",\"Answer\":\"A.\",\"AnswerCount\":4,\"Analysis\":\"甲正确。\",\"Score\":1,\"State\":7,\"IsFree\":1,\"SortNo\":1,\"SubjectCode\":\"S39001\"}]" },
                { "courseitem.json", "[{\"ChapterChangeDate\":\"2024-05-01 00:00:00\",\"OutlineChangeDate\":\"2024-05-01 00:00:00\",\"SubjectChangeDate\":\"2024-05-01 00:00:00\"}]" }
            };
            using (var zip = new ZipOutputStream(File.Create(zipFile)))
            {
                foreach (KeyValuePair<string, string> file in files)
                {
                    byte[] data = Encoding.UTF8.GetBytes(file.Value);
                    zip.PutNextEntry(new ZipEntry(file.Key) { DateTime = DateTime.Now, Size = data.Length });
                    zip.Write(data, 0, data.Length);
                    zip.CloseEntry();
                }
            }
        }

        #endregion
    }
}
