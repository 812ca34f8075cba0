using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// The main window (frmMain) created as Program creates it: the local database first, then the window.
    /// </summary>
    public class MainWindowTests
    {
        const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly Type Program = typeof(frmMain).Assembly.GetType("MellaZa.Program");

        static bool IsOnline
        {
            get { return (bool)Program.GetField("IsOnline").GetValue(null); }
            set { Program.GetField("IsOnline").SetValue(null, value); }
        }

        static frmMain CreateMainWindow()
        {
            // This setting is process-wide: after it, no test of any class gets the cross-thread
            // exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The database comes first, as Program opens it before the window. Setting
            // Program.frmm lets code that reaches the main window through Program find this
            // instance.
            Program.GetMethod("InitDBConnection", AnyMember).Invoke(null, new object[] { true });
            frmMain frm = new frmMain();
            Program.GetField("frmm", AnyMember).SetValue(null, frm);
            return frm;
        }

        /// <summary>
        /// Shown as Application.Run shows it, through Form.Show (BaseMainForm.Show hides it).
        /// </summary>
        static void Show(Form frm)
        {
            frm.Show();
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, AnyMember).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            // The overload is chosen by the runtime types of args, so a null argument throws
            // NullReferenceException before the call.
            return o.GetType().GetMethod(name, AnyMember, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
        }

        static void Pump(Func<bool> done, int seconds)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            // DoEvents lets timers and queued invokes run while waiting. Reaching the time limit
            // does not fail the test; callers assert afterwards.
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        static bool Shows(Control parent, string text)
        {
            // Visible is false when any parent is hidden, so text inside a hidden container does
            // not count.
            return parent.Controls.Cast<Control>().Any(c => (c.Visible && c.Text == text) || Shows(c, text));
        }

        /// <summary>
        /// Runs action; a modal window it opens is closed again, and its type name is returned.
        /// </summary>
        static string CloseDialogOpenedBy(Form owner, Action action)
        {
            string opened = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Checked every 200 ms; the first modal form other than owner is closed.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != owner && f.Visible && f.Modal);
                if (dialog != null)
                {
                    opened = dialog.GetType().Name;
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                // A modal loop opened by action runs on this thread, so the timer still ticks. If
                // no dialog opens, null is returned; if several open, the last name is kept.
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return opened;
        }

        static void CloseMainWindow(frmMain frm)
        {
            // Retry is the code's own "close without the exit prompt"
            frm.DialogResult = DialogResult.Retry;
            frm.Dispose();
        }

        [Fact]
        public void HomePageShowsTheCourseClassesAndASubClassShowsItsCourses()
        {
            frmMain frm = CreateMainWindow();
            try
            {
                Show(frm);
                var classes = Field<List<KryptonCheckButton>>(frm, "_lstCourseClass");
                Assert.Equal("体验课程", classes[0].Values.Text);
                // Tab 0 is the trial tab, followed by the seeded classes in seed order.
                Assert.Equal(new[] { "公务员考试", "会计职称", "计算机等级" }, classes.Skip(1).Take(3).Select(b => b.Values.Text));

                // Checking a class fills panSubClass at once; no pumping is needed before the next
                // assertion.
                classes[1].Checked = true;
                var subClasses = Field<KryptonPanel>(frm, "panSubClass").Controls.OfType<KryptonCheckButton>().ToList();
                Assert.Equal(new[] { "行政职业能力测验", "申论" }, subClasses.Select(b => b.Values.Text));
                var courses = Field<Forms.BuyCoursePanel>(frm, "buyCoursePanel");
                Assert.True(Shows(courses, "行测基础练习"));
                Assert.False(Shows(courses, "申论真题精练"));

                subClasses[1].Checked = true;
                Assert.True(Shows(courses, "申论真题精练"));
                Assert.False(Shows(courses, "行测基础练习"));
            }
            finally
            {
                CloseMainWindow(frm);
            }
        }

        [Fact]
        public void TheFreeCourseOpensTheCoursePageAndEachTitleTabOpensItsPanel()
        {
            IsOnline = false;
            frmMain frm = CreateMainWindow();
            try
            {
                Assert.Equal(1, Call(frm, "SelectCourse", 1));
                Show(frm);
                Assert.True(Field<KryptonPanel>(frm, "panExam").Visible);
                Assert.False(Field<KryptonPanel>(frm, "panHome").Visible);

                var tabs = Field<KryptonCheckSet>(frm, "kryptonCheckSet1").CheckButtons;
                // Ten tabs. Tab 0 is not exercised, and tabs 5 and 9 open modal dialogs instead of
                // panels.
                Assert.Equal(10, tabs.Count);
                var panels = new Dictionary<int, string> { { 1, "panMyCenter" }, { 2, "panSimulationList" }, { 3, "panOutline" },
                    { 4, "panWrongList" }, { 6, "panCollectList" }, { 7, "panQuickView" }, { 8, "panExchange" } };
                foreach (var tab in panels)
                {
                    tabs[tab.Key].Checked = true;
                    Control panel = Field<Control>(frm, tab.Value);
                    Assert.NotNull(panel);
                    // Exactly one visible child of panExam, the tab's own panel.
                    Assert.Equal(new[] { panel }, Field<KryptonPanel>(frm, "panExam").Controls.Cast<Control>().Where(c => c.Visible));
                }
                Assert.Equal("frmShowEbbinghaus", CloseDialogOpenedBy(frm, () => tabs[5].Checked = true));
                Assert.Equal("frmSetSubjectFont", CloseDialogOpenedBy(frm, () => tabs[9].Checked = true));

                Call(frm, "btnHome_Click", frm, EventArgs.Empty);
                Assert.True(Field<KryptonPanel>(frm, "panHome").Visible);
                // Going home hides the course tabs.
                Assert.False(tabs[1].Visible);
            }
            finally
            {
                CloseMainWindow(frm);
            }
        }

        [Fact]
        public void TheStatusBarHomePageLinkCarriesTheAddressItShows()
        {
            // The database is opened before the setting is written, so the window created next
            // reads the value; the finally block clears it for later windows.
            Program.GetMethod("InitDBConnection", AnyMember).Invoke(null, new object[] { true });
            var settings = new TALVITOR.BLLClient.CusSettingHelper();
            settings.SetValue("QQ_Last", "http://127.0.0.1/home");
            frmMain frm = CreateMainWindow();
            try
            {
                // lnkHomePage_LinkClicked opens the clicked link's Tag.
                KryptonLinkLabel link = Field<KryptonLinkLabel>(frm, "lnkHomePage");
                Assert.Equal("http://127.0.0.1/home", link.Text);
                Assert.Equal("http://127.0.0.1/home", link.Tag);
            }
            finally
            {
                CloseMainWindow(frm);
                settings.SetValue("QQ_Last", "");
            }
        }

        [Fact]
        public void TheAboutBoxPaintsItsBackgroundUnderItsLabels()
        {
            using (frmAbout about = new frmAbout())
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(about.Width, about.Height))
            {
                about.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, about.Width, about.Height));
                foreach (string name in new[] { "lblHomePage", "lblClose" })
                {
                    System.Drawing.Rectangle label = Field<Control>(about, name).Bounds;
                    System.Drawing.Point centre = new System.Drawing.Point(label.X + label.Width / 2, label.Y + label.Height / 2);
                    // The label centre must lie inside the window's region and must not be painted
                    // black.
                    Assert.True(about.Region.IsVisible(centre));
                    Assert.NotEqual(System.Drawing.Color.Black.ToArgb(), shot.GetPixel(centre.X, centre.Y).ToArgb());
                }
            }
        }

        [Fact]
        public void TheUnregisteredTrialCourseOpensAsTrialAndAChapterOutsideTheTrialShowsTheTrialPanel()
        {
            IsOnline = false;
            frmMain frm = CreateMainWindow();
            try
            {
                // Course 6 needs a serial code and allows trial; section 602 holds no question of the trial's scope.
                // It opens with no claim prompt (a prompt is closed, so a regression fails instead of waiting).
                Assert.Null(CloseDialogOpenedBy(frm, () => Assert.Equal(1, Call(frm, "SelectCourse", 6))));
                Show(frm);
                // 0 is the course type of an unregistered course opened as trial.
                Assert.Equal(0, Field<int>(frm, "_curCourseType"));
                Forms.MyCenterPanel center = Field<Forms.MyCenterPanel>(frm, "panMyCenter");
                Call(center, "OpenModuleInExamPanle", 602, 0);
                Assert.True(Field<Control>(center.TestPanel, "picWarning").Visible);
                Assert.False(Field<Control>(center.TestPanel, "subjectShowPanel1").Visible);
            }
            finally
            {
                CloseMainWindow(frm);
            }
        }

        [Fact]
        public void TheOnlineCheckGoesOnlineWithTheServerRunning()
        {
            IsOnline = false;
            frmMain frm = CreateMainWindow();
            try
            {
                Show(frm);
                // Once online the check stops and drops its timer.
                Pump(() => Field<object>(frm, "t_checknet") == null, 60);
                Assert.True(IsOnline);
            }
            finally
            {
                CloseMainWindow(frm);
                // IsOnline is static, so it is reset for later tests.
                IsOnline = false;
            }
        }
    }
}
