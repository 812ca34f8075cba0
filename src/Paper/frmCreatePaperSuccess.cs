using MellaZa.Forms;

namespace MellaZa.Paper
{
    /// <summary>
    /// 试卷生成成功：显示新试卷的名称。“开始考试”返回 OK（调用方开始考试），“关闭”返回 Cancel
    /// </summary>
    public partial class frmCreatePaperSuccess : BaseDialogForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="paperName">新试卷的名称</param>
        public frmCreatePaperSuccess(string paperName)
        {
            InitializeComponent();
            lblPaperName.Text = paperName;
        }
    }
}
