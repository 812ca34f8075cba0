using System.Windows.Forms;
using TALVITOR.BLLClient;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SqlClient;
using TALVITOR.Entity;
using TALVITOR.DBUtility;
using TALVITOR.DAL;
namespace MellaZa.Forms
{
    /// <summary>
    /// 用于选择练习、考试、或查看错题
    /// </summary>
    public partial class SelectSubjectPanel : UserControl
    {
    }
}
