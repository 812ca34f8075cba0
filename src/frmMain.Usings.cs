using System.Windows.Forms;
using TALVITOR.Utility;
using TALVITOR.DBUtility;
using MellaZa.Common;
using MellaZa.Forms;
using MellaZa.Properties;
using MellaZa.Subject;
using TALVITOR.BLLClient;
using ICSharpCode.SharpZipLib.Zip;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
    }
}
