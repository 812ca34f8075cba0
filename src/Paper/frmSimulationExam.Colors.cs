using System.Drawing;
using System.Windows.Forms;

namespace MellaZa.Paper
{
    public partial class frmSimulationExam : Form
    {
        /// <summary>
        /// 答题卡：已作答题号的文字颜色，也是未作答题号的底色
        /// </summary>
        private static readonly Color AnswerUsed = Color.White;

        /// <summary>
        /// 答题卡：未作答题号的文字颜色
        /// </summary>
        private static readonly Color AnswerUnused = Color.Black;

        /// <summary>
        /// 答题卡：已作答（交卷后为答对）题号的底色
        /// </summary>
        private static readonly Color AnswerCorrect = Color.SteelBlue;

        /// <summary>
        /// 答题卡：交卷后答错题号的底色
        /// </summary>
        private static readonly Color AnswerWrong = Color.IndianRed;
    }
}
