using System.Windows.Forms;

namespace TALVITOR.Utility
{
    public static class FormUtil
    {
        /// <summary>
        /// 把控件从所在容器中移除并释放
        /// </summary>
        public static void RemoveControl(Control control)
        {
            if (control == null)
            {
                return;
            }
            if (control.Parent != null)
            {
                // Removed first so the parent's layout no longer holds it; a null control is
                // ignored.
                control.Parent.Controls.Remove(control);
            }
            control.Dispose();
        }
    }
}
