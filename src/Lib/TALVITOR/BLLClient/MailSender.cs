using System.Net.Mail;
using System.Text;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 发送邮件（SMTP 服务器见设置 MailSmtpHost、MailSmtpPort，发件人 MailFrom）
    /// </summary>
    public class MailSender
    {
        /// <summary>
        /// Host, port and sender are read from settings on every send. A port setting that does not
        /// convert falls back to 25.
        /// </summary>
        public void SendEMail(string toAddress, string subject, string body)
        {
            using (MailMessage message = new MailMessage(CusSettingHelper.GetSettingValue("MailFrom"), toAddress, subject, body))
            using (SmtpClient client = new SmtpClient(CusSettingHelper.GetSettingValue("MailSmtpHost"), TypeConvert.ToInt(CusSettingHelper.GetSettingValue("MailSmtpPort"), 25)))
            {
                // UTF-8 for subject and body, so non-ASCII text arrives intact.
                message.SubjectEncoding = Encoding.UTF8;
                message.BodyEncoding = Encoding.UTF8;
                client.Send(message);
            }
        }
    }
}
