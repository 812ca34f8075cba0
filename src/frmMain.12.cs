using System.Windows.Forms;
using CL.Utility;
using CL.BLLClient.Setting;
using CL.BLLClient.Subject;
using CL.DBUtility;
using MellaZa.Common;
using MellaZa.Forms;
using MellaZa.Properties;
using MellaZa.Subject;
using CL.BLLClient;
using ICSharpCode.SharpZipLib.Zip;
using CL.BLLClient.Common;
using CL.BLLClient.Custom;
using MellaZa.Setting;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
    }
}
