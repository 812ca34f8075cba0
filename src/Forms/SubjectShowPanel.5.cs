using System.Windows.Forms;
using CL.Entity;
using CL.Utility;
using CL.BLLClient;
using CL.DBUtility;
using CL.DAL;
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
