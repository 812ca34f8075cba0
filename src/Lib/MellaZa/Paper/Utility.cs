using System.Drawing;

namespace MellaZa.Paper
{
    /// <summary>
    /// 试卷窗体共用的外观值
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// 表格中选中单元格的背景颜色
        /// </summary>
        public static readonly Color ISelect_BackColor = Color.LightSeaGreen;
    }
}
