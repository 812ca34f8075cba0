using System.Windows.Forms;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    public partial class MyCenterPanel : UserControl
    {
    }
}
