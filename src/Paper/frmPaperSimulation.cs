using MellaZa.Forms;

namespace MellaZa.Paper
{
    /// <summary>
    /// 试卷练习窗口的基类：窗口通知打开它的面板所用的回调
    /// </summary>
    public class frmPaperSimulation : BaseDialogForm
    {
        /// <summary>
        /// 试卷数据已改变
        /// </summary>
        public delegate void CallBack();

        /// <summary>
        /// 转到下一份试卷；isNext 为 true 时转到下一份
        /// </summary>
        public delegate void CallBackOfGotoNext(bool isNext);

        /// <summary>
        /// 打开历史练习的试卷；id 为历史记录编号
        /// </summary>
        public delegate void CallBackOfLoadHistoryPaper(int id);
    }
}
