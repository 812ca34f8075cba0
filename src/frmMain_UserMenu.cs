using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using CL.BLLClient.Common;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Forms;
using MellaZa.Properties;
using CL.Utility;
using CL.BLLClient.Setting;
using System.Drawing;
using CL.BLLClient;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        /// <summary>
        /// 获取当前用户信息
        /// </summary>
        private void InitializationUserInfo()
        {
            this.lblCustomerName.Text = this.GlobalVariables.Identity.Name;
            this.picUserPhoto.Image = Resources.User;
        }

        /// <summary>
        /// 初始化考生菜单
        /// </summary>
        private void btnUserMenu_Click(object sender, EventArgs e)
        {
            ((KryptonButton)sender).KryptonContextMenu.Items.Clear();

            KryptonContextMenuItems items1 = new KryptonContextMenuItems();
            KryptonContextMenuItem item1 = new KryptonContextMenuItem();
            item1.Image = Resources.Bubble6;
            item1.Text = "报考资格(零元)";
            item1.Click += this.OpenBaoKao;
            items1.Items.Add(item1);

            KryptonContextMenuItem item2 = new KryptonContextMenuItem();
            item2.Image = Resources.Bubble6;
            item2.Text = "修改密码";
            item2.Click += this.OpenUpdatePassWord;
            items1.Items.Add(item2);

            KryptonContextMenuItem item4 = new KryptonContextMenuItem();
            item4.Image = Resources.Power;
            item4.Text = "退出考试系统";
            item4.Click += this.frmMain_FormClosing;
            items1.Items.Add(item4);

            ((KryptonButton)sender).KryptonContextMenu.Items.Add(items1);
        }
        /// <summary>
        /// 在考试中拔掉库才关闭
        /// </summary>
        private void OnExamLearnDisconnection()
        {
            if (this.ucQLearn != null)
            {
                UCQuestionLearn uc = (UCQuestionLearn)this.ucQLearn;

                // This applies to practice states checked on the learn control. Its message
                // differs from the exam case, and the return stops a second message and a second
                // close.
                if (uc.CurrentState == LearnFormState.Learn || uc.CurrentState == LearnFormState.QLearn)
                {
                    AppFun.ShowErrorMessage("答题练习模式下以拔掉光盘或考中中重启,考试系统将强制保存并关闭！\r\n" +
                    "考试成绩已保存到本机,请联系管理员为您补报考试成绩!");
                    this.ContinueClose();
                    return;
                }
            }

            // During an exam, a lost disc or a restart forces the answers to be saved and the
            // client to close.
            if (this.LearnState == EnumLearnState.Test)
            {
                AppFun.ShowErrorMessage("考试中拔掉光盘或重启,考试系统将强制保存并关闭！\r\n" +
                    "考试成绩已保存到本机,请联系管理员为您补报考试成绩!");
                this.ContinueClose();
            }
        }
        private void showExamTips(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.GlobalVariables.Rule.Ernie))
            {
                AppFun.ShowInformationMessage(this.GlobalVariables.Rule.Ernie);
            }
        }

        private void OpenUpdatePassWord(object sender, EventArgs e)
        {
            frmUpdatePassword frmUpdatePassword = new frmUpdatePassword();
            frmUpdatePassword.StartPosition = FormStartPosition.CenterParent;
            frmUpdatePassword.WindowState = FormWindowState.Normal;
            frmUpdatePassword.ShowInTaskbar = false;
            frmUpdatePassword.ShowDialog();
        }
        private void OpenBaoKao(object sender, EventArgs e)
        {
            // If the DefaultHostUrl parameter is empty, a built-in address is used.
            string SiteAddress = CustomParameterHelper.GetValueWithText("DefaultHostUrl");
            if (SiteAddress == string.Empty)
            {
                SiteAddress = "http://apply.example/";
            }
            ProcessStartInfo ff = new ProcessStartInfo();
            // Starting with the address as the file name lets the shell open it in the default
            // browser. Only the handle is closed, not the browser.
            ff.FileName = SiteAddress;
            Process pp = Process.Start(ff);
            if (pp != null)
            {
                pp.Close();
            }
            ff = null;
            pp = null;

        }
    }
}
