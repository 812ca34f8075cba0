using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.DAL;
using TALVITOR.Entity;
using TALVITOR.Utility;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa.Forms
{
    /// <summary>
    /// 科目显示列表
    /// </summary>
    public partial class SubjectShowPanel_old : UserControl
    {
        /// <summary>
        /// 是否显示答案
        /// </summary>
        public bool ShowAnswer { get; set; }

        /// <summary>
        /// 显示模式
        /// </summary>
        public SubjectShowTime SubjectShowTime { get; set; }
    }
}
