using System.Windows.Forms;
using TALVITOR.Entity;
using TALVITOR.Utility;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using TALVITOR.DAL;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel : UserControl
    {
        public bool ShowAnswer { set; get; }
        /// <summary>
        /// Shares its type's name, so SubjectShowTime.OneByOne here still reaches the type's
        /// member.
        /// </summary>
        public SubjectShowTime SubjectShowTime { get; set; }
    }
}
