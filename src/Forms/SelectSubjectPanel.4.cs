using System.Windows.Forms;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;
using System.Data.SqlClient;
using CL.Entity;
using CL.DBUtility;
using CL.DAL;
namespace MellaZa.Forms
{
    /// <summary>
    /// 用于选择练习、考试、或查看错题
    /// </summary>
    public partial class SelectSubjectPanel : UserControl
    {
    }
}
