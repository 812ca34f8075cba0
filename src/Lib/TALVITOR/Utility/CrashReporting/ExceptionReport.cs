using System;
using System.Windows.Forms;

namespace TALVITOR.Utility.CrashReporting
{
    public static class ExceptionReport
    {
        /// <summary>
        /// 界面操作出错时，在所属窗口上提示错误信息
        /// </summary>
        public static void ReportUIException(Exception ex, Form owner)
        {
            // Only ex.Message is shown; nothing is logged here. owner must not be null, because
            // its Text is the caption.
            MessageBox.Show(owner, ex.Message, owner.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
