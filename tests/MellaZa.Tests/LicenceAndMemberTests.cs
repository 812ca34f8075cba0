/*
 * Runs the registration and member dialogs modally against a fresh copy of the local database and
 * the remote server whose connection is built from that copy's settings. Before every test the
 * constructor rebuilds both connections and clears the static login. Each test starts a
 * DialogDriver and then calls ShowDialog. During that modal loop, the driver's timer hands the new
 * dialog to the test's lambda, which fills fields and calls private handlers through the
 * LicenceTestSupport helpers. The driver also records and closes every message box. Once
 * ShowDialog returns, the test checks the result, the recorded messages and what was stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// Course registration with a serial code (SerialCode.frmRegister), and the member dialogs' own jobs:
    /// registration refused for a taken name, a new member logged in and remembered, a forgotten password
    /// mailed, the database host chosen, a simulated-exam log shown.
    /// These need the remote server stand-in (stubs/server/start.sh, which .ci/run starts before the tests).
    /// </summary>
    public class LicenceAndMemberTests
    {
        /// <summary>Course 2 of the local seed needs registration (its SerialCode is set); course 1 is free.</summary>
        private const int PaidCourseId = 2;

        public LicenceAndMemberTests()
        {
            LicenceTestSupport.UseFreshLocalDatabase();
        }

        [Fact]
        public void SerialCodeForThePaidCourseIsRefusedAndTheCourseStaysUnregistered()
        {
            // Checks the premise that the course has a serial code set locally.
            Assert.NotEqual("", new CourseHelper().GetCourseSerialCode(PaidCourseId));

            var frm = new MellaZa.SerialCode.frmRegister(PaidCourseId, new CourseHelper().GetCourseName(PaidCourseId));
            DialogResult result;
            // The lambda runs on the UI thread once the dialog is visible. A failing assert inside
            // it is caught by the driver, which closes the dialog and rethrows from Dispose.
            using (var driver = new DialogDriver(f =>
            {
                LicenceTestSupport.Field<MellaZa.Forms.CLEdit>(f, "txtSerialCode").Text = "SL01-2024-0001-ABCD";
                LicenceTestSupport.Invoke(f, "btnEnter_Click", f, EventArgs.Empty);
                // A refused code leaves the dialog open, so Cancel has to close it.
                Assert.True(f.Visible);
                LicenceTestSupport.Click(f, "btnCancel");
            }))
            {
                result = frm.ShowDialog();
                // Checked inside the using, before Dispose. The refusal must be the only message
                // box.
                Assert.Equal(new[] { "注册码无效，请联系厂家申请注册码" }, driver.Messages);
            }

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(0, frm.CourseType);
            // The server holds no registration of the course for this machine, and locally it still needs one.
            Assert.Equal(1, WebApiHelper.CheckRegisterState(null, PaidCourseId));
            Assert.Equal(-2, new SerialCodeHelper().GetObtainType(PaidCourseId, "any machine"));
            // Disposed by hand, because ShowDialog does not dispose a form when it closes.
            frm.Dispose();
        }

        [Fact]
        public void RegisteringAMemberWithATakenNameShowsTheRefusalAndLogsNobodyIn()
        {
            var frm = new MellaZa.Member.frmRegister(1);
            DialogResult result;
            using (var driver = new DialogDriver(f =>
            {
                // Calls picResigst_Click before filling the fields, in the order a user goes
                // through the dialog.
                LicenceTestSupport.Invoke(f, "picResigst_Click", f, EventArgs.Empty);
                // The name "demo" is one the server already has, since the last test logs in with
                // it. The e-mail gets 8 Guid hex digits so that only the name clashes.
                LicenceTestSupport.FillMember(f, "demo", "secret12", "taken-name-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com");
                LicenceTestSupport.Invoke(f, "btnEnter_Click", f, EventArgs.Empty);
                Assert.True(f.Visible);
                LicenceTestSupport.Click(f, "btnCancel");
            }))
            {
                result = frm.ShowDialog();
                Assert.Equal(new[] { "用户名已被他人使用，请修改重新提交" }, driver.Messages);
            }

            // Cancel is "study without logging in".
            Assert.Equal(DialogResult.Ignore, result);
            // The static login id stays at the 0 the constructor set.
            Assert.Equal(0, LoginInformation.LoginUserId);
            Assert.Equal("0", new CusSettingHelper().GetSetting(glb.Setting.defaultuser));
            frm.Dispose();
        }

        [Fact]
        public void ANewMemberIsLoggedInAndRememberedAsTheDefaultUser()
        {
            // A name of "m" plus 10 hex digits is new on every run, so the taken-name refusal is
            // not hit.
            string name = "m" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var frm = new MellaZa.Member.frmRegister(1);
            DialogResult result;
            using (var driver = new DialogDriver(f =>
            {
                LicenceTestSupport.Invoke(f, "picResigst_Click", f, EventArgs.Empty);
                LicenceTestSupport.FillMember(f, name, "secret12", name + "@example.com");
                // A password put in before its box is focused is masked too.
                Assert.Equal('*', LicenceTestSupport.Field<MellaZa.Forms.CLEdit>(f, "txtPassword1").Edit.PasswordChar);
                // No Cancel follows, because a successful registration closes the dialog itself
                // with OK.
                LicenceTestSupport.Invoke(f, "btnEnter_Click", f, EventArgs.Empty);
            }))
            {
                result = frm.ShowDialog();
                Assert.Empty(driver.Messages);
            }

            Assert.Equal(DialogResult.OK, result);
            Assert.True(LoginInformation.LoginUserId > 0);
            // The id held in the static login must equal what the server returns for the new
            // credentials.
            Assert.Equal(LoginInformation.LoginUserId, new CustomerRHelper().CustomerLogin(name, "secret12"));
            var settings = new CusSettingHelper();
            Assert.Equal(LoginInformation.LoginUserId.ToString(), settings.GetSetting(glb.Setting.defaultuser));
            Assert.Equal(name, settings.GetSetting(glb.Setting.defaultname));
            frm.Dispose();
        }

        [Fact]
        public void AForgottenPasswordIsReplacedAndTheNewOneMailedToTheMember()
        {
            string name = "f" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string email = name + "@example.com";
            var customers = new CustomerRHelper();
            // The member is created directly through the helper, which returns a positive id on
            // success.
            Assert.True(customers.CreateNewCustomer(name, "old-pass1", email, "", "", "test machine") > 0);

            var frm = new MellaZa.Member.frmForgetPasswordByEMail();
            DialogResult result;
            using (var driver = new DialogDriver(f =>
            {
                // Only the e-mail address is typed; nothing else identifies the member.
                LicenceTestSupport.Field<MellaZa.Forms.CLEdit>(f, "txtEMail").Text = email;
                LicenceTestSupport.Invoke(f, "btnEnter_Click", f, EventArgs.Empty);
            }))
            {
                result = frm.ShowDialog();
                // The message names the address the new password went to.
                Assert.Equal(new[] { "新密码已发送到邮箱 " + email + "，请查收。" }, driver.Messages);
            }

            Assert.Equal(DialogResult.OK, result);
            // The password is read from the mail itself, so the check covers the sending as well
            // as the change on the server.
            string newPassword = LicenceTestSupport.ReadMailedPassword(email);
            // A login with the old password must now return 0, while the mailed one returns a
            // positive id.
            Assert.Equal(0, customers.CustomerLogin(name, "old-pass1"));
            Assert.True(customers.CustomerLogin(name, newPassword) > 0);
            frm.Dispose();
        }

        [Fact]
        public void TheAccountDialogShowsTheMembersDistrictAndASaveKeepsIt()
        {
            string name = "d" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var customers = new CustomerRHelper();
            // The new member is logged in by setting the static id directly. The fifth argument is
            // the district the dialog must show.
            LoginInformation.LoginUserId = customers.CreateNewCustomer(name, "secret12", name + "@example.com", "", "上海市", "test machine");
            Assert.True(LoginInformation.LoginUserId > 0);

            var frm = new MellaZa.Member.frmMemberEdit();
            DialogResult result;
            using (var driver = new DialogDriver(f =>
            {
                Assert.Equal("上海市", LicenceTestSupport.Field<Control>(f, "lblDistrict").Text);
                LicenceTestSupport.Field<MellaZa.Forms.CLEdit>(f, "txtTelphone").Text = "13912345678";
                // The current password goes into txtValidPassword along with the new phone. The
                // district field is not touched, so the save has to keep it.
                LicenceTestSupport.Field<MellaZa.Forms.CLEdit>(f, "txtValidPassword").Text = "secret12";
                LicenceTestSupport.Invoke(f, "btnEnter_Click", f, EventArgs.Empty);
            }))
            {
                result = frm.ShowDialog();
                Assert.Empty(driver.Messages);
            }

            Assert.Equal(DialogResult.OK, result);
            DataRow row = customers.LoadCustomerInfo(LoginInformation.LoginUserId).Rows[0];
            Assert.Equal("13912345678", row["Telphone"]);
            // The district read back must be the one given at creation.
            Assert.Equal("上海市", row["District"]);
            frm.Dispose();
        }

        [Fact]
        public void TheChosenDatabaseHostIsSavedAndAutomaticChoiceClearsIt()
        {
            var settings = new CusSettingHelper();
            string host = "", port = "", user = "", password = "";
            // The fresh copy has no chosen host, so GetHost reports false.
            Assert.False(settings.GetHost(ref host, ref port, ref user, ref password));

            int listed = 0;
            var frm = new MellaZa.Common.frmSelectHost();
            DialogResult result;
            using (var driver = new DialogDriver(f =>
            {
                var hosts = LicenceTestSupport.Field<ComboBox>(f, "cboHost");
                // The list holds one entry more than the stored host list. Index 1 is the first
                // stored host and index 0 is the automatic choice.
                listed = hosts.Items.Count;
                hosts.SelectedIndex = 1;
                LicenceTestSupport.Invoke(f, "btnEnter_Click", f, EventArgs.Empty);
            }))
            {
                result = frm.ShowDialog();
            }
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(1 + settings.GetHostList().Rows.Count, listed);
            Assert.True(settings.GetHost(ref host, ref port, ref user, ref password));
            // Choosing index 1 stores the seeded host 127.0.0.1.
            Assert.Equal("127.0.0.1", host);
            frm.Dispose();

            int selected = -1;
            // A second dialog checks that the saved choice is preselected and that index 0 removes
            // it.
            frm = new MellaZa.Common.frmSelectHost();
            using (var driver = new DialogDriver(f =>
            {
                var hosts = LicenceTestSupport.Field<ComboBox>(f, "cboHost");
                // Read before the lambda changes it, so it holds what the dialog preselected on
                // opening.
                selected = hosts.SelectedIndex;
                hosts.SelectedIndex = 0;
                LicenceTestSupport.Invoke(f, "btnEnter_Click", f, EventArgs.Empty);
            }))
            {
                result = frm.ShowDialog();
            }
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(1, selected);
            // After the automatic choice no host is stored, as at the start.
            Assert.False(settings.GetHost(ref host, ref port, ref user, ref password));
            frm.Dispose();
        }

        [Fact]
        public void TheSimulatedExamLogShowsTheMembersAnswersOfThatExam()
        {
            // Logs in as the seeded demo member through the server; a result of 0 would fail the
            // next assert.
            LoginInformation.LoginUserId = new CustomerRHelper().CustomerLogin("demo", "demo1234");
            Assert.True(LoginInformation.LoginUserId > 0);

            // The log dialog is built but never shown. The grid is already bound after the
            // constructor, and IsDisposed is false because the constructor did not close it.
            var frm = new MellaZa.Member.frmShowSimulationLog(2, "SIM-0001");
            Assert.False(frm.IsDisposed);
            var rows = (DataTable)LicenceTestSupport.Field<DataGridView>(frm, "grid").DataSource;
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("错误", rows.Rows[0]["Pingyu"]);
            frm.Dispose();
        }
    }

    /// <summary>
    /// Test set-up shared by the licence tests.
    /// </summary>
    internal static class LicenceTestSupport
    {
        /// <summary>
        /// A fresh copy of the local database that the build puts beside the program, opened the way
        /// Program.InitDBConnection opens it; the remote connection is built from its seeded settings the way
        /// frmMain.InitDownloadHost builds it (127.0.0.1). Nobody is logged in.
        /// </summary>
        public static void UseFreshLocalDatabase()
        {
            // Each call copies to a new Guid-named temp file, so tests never share stored answers,
            // settings or members.
            string copy = Path.Combine(Path.GetTempPath(), "mellaza-test-" + Guid.NewGuid().ToString("N") + ".db");
            File.Copy(FileHelper.GetFullFileName("<数据库文件>"), copy);
            PubConstant.BuildAccessConnectionString(DatabaseType.Exam, copy, "", "");
            PubConstant.BuildAccessConnectionString(DatabaseType.Base, copy, "", "");

            string group, host, user, password;
            int encryptSettings, port;
            DBProviderEnum provider;
            // The remote parameters are read from the local copy: first the group and encryption
            // setting, then host, provider, user, password and port. DBManager then builds the
            // MsSql connection string from them.
            PubConstant.GetRemoteEncryptSettings(out group, out encryptSettings);
            ServerParaHelper.GetDBConnectParas(group, encryptSettings, DatabaseType.Access, out host, out provider, out user, out password, out port);
            DBManager.GetDBConnStr(DatabaseType.MsSql, provider, "MsSql", host, port, user, password);

            // LoginInformation is static, so a login left by an earlier test is cleared here.
            LoginInformation.LoginUserId = 0;
            LoginInformation.LoginUserCode = LoginInformation.LoginUserShowName = string.Empty;
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, which makes the call fail with a
            // NullReferenceException, and the cast fails if the field's type is not T.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Invoke(object owner, string method, params object[] args)
        {
            // Looks the method up by name alone, so an overloaded name throws
            // AmbiguousMatchException. The args are passed as given, for example (form,
            // EventArgs.Empty) for a click handler.
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        public static void Click(Form form, string button)
        {
            // Button.PerformClick raises Click only when the button can be selected, that is,
            // visible and enabled.
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Fills Member.frmRegister's registration fields (phone left empty).
        /// </summary>
        public static void FillMember(Form frm, string name, string password, string email)
        {
            // The password goes into both boxes so that the repeat matches.
            Field<MellaZa.Forms.CLEdit>(frm, "txtUser").Text = name;
            Field<MellaZa.Forms.CLEdit>(frm, "txtPassword").Text = password;
            Field<MellaZa.Forms.CLEdit>(frm, "txtPassword1").Text = password;
            Field<MellaZa.Forms.CLEdit>(frm, "txtEMail").Text = email;
        }

        /// <summary>
        /// The new password in the last mail the mail stand-in stored for this address
        /// (stubs/server/start.sh keeps them in $MELLAZA_SERVER_RUN/mail, default /tmp/mellaza-server/mail).
        /// </summary>
        public static string ReadMailedPassword(string email)
        {
            // Uses the environment variable when it is set, otherwise the default folder.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("MELLAZA_SERVER_RUN") ?? "/tmp/mellaza-server", "mail");
            // Every stored mail that mentions the address is read as UTF-8, and the last one
            // listed is used. Last throws when there is none.
            string mail = Directory.GetFiles(folder, "*.eml")
                .Select(f => File.ReadAllText(f, Encoding.UTF8))
                .Where(text => text.Contains(email))
                .Last();
            // Headers end at the first empty line, so the body starts 4 characters after the first
            // CRLF CRLF.
            string body = mail.Substring(mail.IndexOf("\r\n\r\n", StringComparison.Ordinal) + 4);
            // The encoding header is searched for anywhere in the mail. A base64 body is decoded
            // after all whitespace, line breaks included, is removed.
            if (Regex.IsMatch(mail, @"Content-Transfer-Encoding:\s*base64", RegexOptions.IgnoreCase))
            {
                body = Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Replace(body, @"\s", "")));
            }
            else
            {
                // Otherwise only quoted-printable soft line breaks ("=" at a line end) are joined.
                // "=XX" escapes are left as they are; a password of digits and capitals needs
                // none.
                body = Regex.Replace(body, @"=\r?\n", "");
            }
            // Takes the run of digits and capital letters after the label. With no match,
            // Groups[1].Value is an empty string.
            return Regex.Match(body, "新密码：([0-9A-Z]+)").Groups[1].Value;
        }
    }

    /// <summary>
    /// Answers the dialogs a test opens: every message box is recorded and closed; any other form that is
    /// shown is handed once to onDialog. Works while a modal loop (ShowDialog, MessageBox.Show) runs.
    /// </summary>
    internal sealed class DialogDriver : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer, so ticks run on the UI thread and keep coming during the modal
        /// loops of ShowDialog and message boxes.
        /// </summary>
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly Action<Form> _onDialog;
        private readonly HashSet<Form> _handled = new HashSet<Form>();
        /// <summary>
        /// Forms already open when the driver starts are never handed to onDialog, so an earlier
        /// window is not mistaken for the dialog.
        /// </summary>
        private readonly HashSet<Form> _before;

        public readonly List<string> Messages = new List<string>();

        public DialogDriver(Action<Form> onDialog)
        {
            _onDialog = onDialog;
            // Because of this snapshot, the driver must be created before the test calls
            // ShowDialog.
            _before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            _timer.Tick += OnTick;
            _timer.Start();
        }

        /// <summary>
        /// onDialog runs after the tick (the timer does not tick inside its own handler), so a message box that
        /// onDialog opens is answered by the next tick. A failed step closes the dialog and fails the test.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    // _handled covers both kinds of form, so each box is recorded and closed once
                    // even if it is still open on the next tick.
                    if (_handled.Add(form))
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                        // Closing the box ends its modal loop and lets the code that opened it go
                        // on.
                        form.Close();
                    }
                }
                else if (_onDialog != null && form.Visible && !_before.Contains(form) && _handled.Add(form))
                {
                    // A hidden form is not added to _handled, so it is tried again on later ticks.
                    // BeginInvoke posts Run to the form's queue, so onDialog runs after this tick
                    // handler returns rather than inside it.
                    form.BeginInvoke(new Action(() => Run(form)));
                }
            }
        }

        private void Run(Form form)
        {
            try
            {
                _onDialog(form);
            }
            catch (Exception ex)
            {
                // The exception is kept and the dialog closed, so ShowDialog returns instead of
                // waiting on a step that will never finish.
                Failure = ex;
                form.Close();
            }
        }

        /// <summary>
        /// The first step of onDialog that failed, thrown again by Dispose.
        /// </summary>
        public Exception Failure;

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
            if (Failure != null)
            {
                // The step's exception becomes the inner exception, so the test fails with the
                // original assert kept.
                throw new Exception("A dialog step failed", Failure);
            }
        }
    }
}
