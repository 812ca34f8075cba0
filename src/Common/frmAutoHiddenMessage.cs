using System;
using System.Windows.Forms;

namespace MellaZa.Common
{
    /// <summary>
    /// 自动隐藏的信息提示窗口：显示一段文字，waitSecond 秒后自行关闭
    /// 此为非模态窗口
    /// </summary>
    public partial class frmAutoHiddenMessage : Form
    {
        public frmAutoHiddenMessage(string message, int waitSecond)
        {
            InitializeComponent();
            lblMessage.Text = message;
            // Interval is in milliseconds, so waitSecond 3 gives 3000. The timer rejects values
            // below 1, so waitSecond must be at least 1.
            tmrHide.Interval = waitSecond * 1000;
            tmrHide.Enabled = true;
        }

        /// <summary>
        /// 显示时间到，关闭窗口
        /// </summary>
        private void tmrHide_Tick(object sender, EventArgs e)
        {
            tmrHide.Enabled = false;
            this.Close();
        }
    }
}
