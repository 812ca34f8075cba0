using System;
using System.Windows.Forms;

namespace MellaZa.Forms
{
    /// <summary>
    /// 询问对话框：确定返回 Yes，取消返回 No
    /// </summary>
    public partial class frmMessageBox : BaseDialogForm
    {
        public frmMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示询问对话框
        /// </summary>
        /// <param name="message">询问的内容</param>
        /// <param name="caption">标题</param>
        /// <returns>Yes 或 No</returns>
        public static DialogResult Show(string message, string caption)
        {
            using (frmMessageBox frm = new frmMessageBox())
            {
                frm.lblMessage.Values.Text = message;
                frm.Text = caption;
                return frm.ShowDialog();
            }
        }
    }
}
