using System.Collections.Generic;
using MellaZa.Forms;

namespace TALVITOR.Entity
{
    /// <summary>
    /// 试题列表中的试题控件
    /// </summary>
    public class SubjectCollection : List<SubjectShowItem>
    {
    }
}
