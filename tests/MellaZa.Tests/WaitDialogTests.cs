using System;
using System.Drawing;
using System.Windows.Forms;
using MellaZa.Common;
using Xunit;

namespace MellaZa.Tests
{
    public class WaitDialogTests
    {
        [Fact]
        public void ProgressDialogClosesItselfWhenItsTimeOutPasses()
        {
            var dialog = new WaitDialogFormHadProgress(new Bitmap(300, 120), false, 200);
            dialog.Show();
            dialog.StartInstallSubject(10);
            dialog.AddProcessValue(5);
            Assert.True(dialog.Visible);

            DateTime until = DateTime.Now.AddSeconds(10);
            // A test has no message loop, so DoEvents pumps the dialog's messages; the ten-second
            // cap stops a dialog that never closes from hanging the run.
            while (!dialog.IsDisposed && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(dialog.IsDisposed);
        }
    }
}
