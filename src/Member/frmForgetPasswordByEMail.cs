using System;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using MellaZa.Forms;

namespace MellaZa.Member
{
    /// <summary>
    /// 找回密码：为用该邮箱注册的帐户生成新密码并发送到该邮箱
    /// </summary>
    public partial class frmForgetPasswordByEMail : BaseDialogForm
    {
        CustomerRHelper dalCus = new CustomerRHelper();

        public frmForgetPasswordByEMail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 先发送邮件，发送成功后才修改密码，所以发送失败时原密码仍然有效
        /// </summary>
        private bool SendNewPassword()
        {
            string email = txtEMail.Text.Trim();
            if (email.Length == 0)
            {
                AppFun.ShowErrorMessage("请输入您的邮箱", "找回密码");
                txtEMail.Edit.Focus();
                return false;
            }
            if (StringHelper.IsEmail(email) == false)
            {
                AppFun.ShowErrorMessage("邮箱格式不正确", "找回密码");
                txtEMail.Edit.Focus();
                return false;
            }
            int customerId = dalCus.GetCustomerIdByEMail(email);
            // A zero or negative id means no account uses this address.
            if (customerId <= 0)
            {
                AppFun.ShowErrorMessage("该邮箱没有绑定任何帐户", "找回密码");
                txtEMail.Edit.Focus();
                return false;
            }
            string newPassword = StringHelper.GetRandomCode(8, true);
            string strMessage = "新密码：" + newPassword + "；请登录后在帐户设置中修改密码。此为《明题库》自动发送，请勿回复。";
            new MailSender().SendEMail(email, "《明题库》找回密码", strMessage);
            // If this call throws, the mail is already sent but the account keeps its old
            // password; btnEnter_Click shows the error.
            dalCus.ChangePassword(customerId, newPassword);

            AppFun.ShowInformationMessage("新密码已发送到邮箱 " + email + "，请查收。", "找回密码");
            // Set before Close so the caller reads OK; btnCancel returns Cancel instead.
            DialogResult = DialogResult.OK;
            Close();
            return true;
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Any exception leaves the dialog open so the user can retry; the return value is
            // ignored.
            try
            {
                SendNewPassword();
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage("发生错误：" + ex.Message, "找回密码");
            }
        }

        private void frmForgetPasswordByEMail_Shown(object sender, EventArgs e)
        {
            txtEMail.Edit.Focus();
        }
    }
}
