using System;
using System.Windows.Forms;

namespace MellaZa
{
    /// <summary>
    /// AppFun 的其余部分：模块菜单
    /// </summary>
    public partial class AppFun
    {
        /// <summary>
        /// 模块的菜单项：文字为模块标题，点击时执行 onClick，Tag 为模块本身
        /// </summary>
        public static ToolStripMenuItem CreateModuleMenu(Control module, string caption, EventHandler onClick)
        {
            // The image argument is null, so the item has no icon.
            ToolStripMenuItem item = new ToolStripMenuItem(caption, null, onClick);
            // Handlers get the module back through the sender's Tag, so one handler can serve the
            // menu items of several modules.
            item.Tag = module;
            return item;
        }
    }
}
