using System.Windows.Forms;
using CL.BLLClient.Common;
using MellaZa.Forms;
using MellaZa.Properties;
using ComponentFactory.Krypton.Toolkit;
using CL.Utility;
using CL.BLLClient.Setting;
using CL.BLLClient.Custom;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        /// <summary>
        /// 状态检测警示
        /// </summary>
        private void ValidityChk()
        {
            // All three states show a message, reveal the expiry picture and call TimeExpired. Any
            // other state does nothing.
            if (this.GlobalVariables.User.State == UserState.LearnTimeEnd)
            {
                AppFun.ShowInformationMessage("考试系统使用指定时间已到...");
                this.pbxBetaTime.Visible = true;
                this.LeraningAPI.TimeExpired();
            }
            else if (this.GlobalVariables.User.State == UserState.TestDataExpired)
            {
                AppFun.ShowInformationMessage("考试资料已过有效期...");
                this.pbxBetaTime.Visible = true;
                this.LeraningAPI.TimeExpired();
            }
            else if (this.GlobalVariables.User.State == UserState.HardwareCodeError)
            {
                AppFun.ShowInformationMessage("当前计算机与开通考试系统的计算机不一致...");
                this.pbxBetaTime.Visible = true;
                this.LeraningAPI.TimeExpired();
            }
        }
    }
}
