using System.Windows.Forms;
using CL.Utility;

namespace MellaZa.Forms
{
    public partial class MyCenterPanel : UserControl
    {
    }
}
