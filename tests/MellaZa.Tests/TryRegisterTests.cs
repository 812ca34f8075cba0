using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace MellaZa.Tests
{
    /// <summary>
    /// frmMain.TryRegister, the registration gate of opening a course (frmMain.OnlineCheck.cs): a free course needs no
    /// registration; for a course with a serial code it opens SerialCode.frmRegister, and a refused code or a
    /// cancelled dialog leaves the course closed. Compiles once frmMain is in the build.
    /// </summary>
    public class TryRegisterTests
    {
        private const int FreeCourseId = 1;
        private const int PaidCourseId = 2;

        public TryRegisterTests()
        {
            LicenceTestSupport.UseFreshLocalDatabase();
        }

        /// <summary>
        /// Calls the main form's TryRegister while online. TryRegister reads no state of the window, so the
        /// window is not constructed.
        /// </summary>
        private static bool TryRegister(int courseId)
        {
            FieldInfo isOnline = typeof(frmMain).Assembly.GetType("MellaZa.Program").GetField("IsOnline", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            object wasOnline = isOnline.GetValue(null);
            isOnline.SetValue(null, true);
            object main = FormatterServices.GetUninitializedObject(typeof(frmMain));
            GC.SuppressFinalize(main);
            try
            {
                return (bool)LicenceTestSupport.Invoke(main, "TryRegister", courseId);
            }
            finally
            {
                isOnline.SetValue(null, wasOnline);
            }
        }

        [Fact]
        public void TheFreeCourseNeedsNoRegistration()
        {
            int dialogs = 0;
            bool registered;
            using (var driver = new DialogDriver(f => { dialogs++; f.Close(); }))
            {
                registered = TryRegister(FreeCourseId);
            }
            Assert.True(registered);
            Assert.Equal(0, dialogs);
        }

        [Fact]
        public void ThePaidCourseStaysClosedWhenItsCodeIsRefused()
        {
            var seen = new System.Collections.Generic.List<string>();
            bool registered;
            using (var driver = new DialogDriver(f =>
            {
                seen.Add(f.GetType().FullName);
                LicenceTestSupport.Field<MellaZa.Forms.CLEdit>(f, "txtSerialCode").Text = "SL01-2024-0001-ABCD";
                LicenceTestSupport.Click(f, "btnEnter");
                LicenceTestSupport.Click(f, "btnCancel");
            }))
            {
                registered = TryRegister(PaidCourseId);
                Assert.Equal(new[] { "注册码无效，请联系厂家申请注册码" }, driver.Messages);
            }
            Assert.False(registered);
            Assert.Equal(new[] { typeof(MellaZa.SerialCode.frmRegister).FullName }, seen);
        }
    }
}
