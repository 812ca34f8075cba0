using System.Drawing;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 按钮文字的颜色
    /// </summary>
    public static class MyColorHelper
    {
        /// <summary>
        /// 答案正在显示时
        /// </summary>
        public static Color FontColorShowAnswer()
        {
            return Color.Red;
        }

        /// <summary>
        /// 窗体的一般文字
        /// </summary>
        public static Color FontColorFormMain()
        {
            return Color.Black;
        }
    }
}
