/*
 * Builds the hand-in result dialog, formatting the score and time used into its two labels once
 * the form's controls exist.
 */
using System;
using MellaZa.Forms;

namespace MellaZa.Paper
{
    /// <summary>
    /// 交卷完成：显示本次得分和用时。“查看试卷”返回 OK（调用方转入查看答卷），“关闭”返回 Cancel
    /// </summary>
    public partial class frmCompletePaper : BaseDialogForm
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="score">本次得分</param>
        /// <param name="usedSeconds">用时（秒）</param>
        public frmCompletePaper(decimal score, int usedSeconds)
        {
            InitializeComponent();
            lblScore.Text = score.ToString("f1") + "分";
            // Integer division gives whole minutes and "00" pads the seconds, so 125 seconds shows
            // as 2分05秒.
            lblTime.Text = (usedSeconds / 60).ToString() + "分" + (usedSeconds % 60).ToString("00") + "秒";
        }
    }
}
