using System.Windows.Forms;

namespace TALVITOR.Utility
{
    public static class ControlExtensions
    {
        /// <summary>
        /// 设置控件的文字；可在后台线程中调用（经控件所在的界面线程设置）
        /// </summary>
        public static void SetPropertyValue(this Control control, string text)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new MethodInvoker(delegate { control.Text = text; }));
            }
            else
            {
                control.Text = text;
            }
        }
    }
}
