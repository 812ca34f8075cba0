using System;
using System.Windows.Forms;

namespace MellaZa.Common
{
    /// <summary>
    /// 限时提示框：显示一段文字，按“确定”或 time 秒后关闭
    /// 此为模态窗口
    /// </summary>
    public partial class frmTimeWaitBox : Form
    {
        private int _time;

        public frmTimeWaitBox(string message, int time)
        {
            InitializeComponent();
            lblMessage.Text = message;
            _time = time;
            // The button counts down the remaining seconds: time 3 shows 3, 2, 1 and closes on the
            // third tick.
            btnEnter.Text = "确定(" + _time + ")";
            tmrClose.Enabled = true;
        }

        /// <summary>
        /// 每秒倒数一次，到 0 时关闭
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            _time--;
            btnEnter.Text = "确定(" + _time + ")";
            // Because the test is <= 0, a time of 0 or less still closes the box on the first
            // tick.
            if (_time <= 0)
            {
                tmrClose.Enabled = false;
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
