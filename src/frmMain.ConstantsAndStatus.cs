using System;
using System.Data;
using System.Drawing;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using TALVITOR.Utility;
using MellaZa.Forms;
using MellaZa.Properties;

namespace MellaZa
{
    /// <summary>
    /// 主窗体：菜单标题、模块编号、按钮颜色，以及状态栏消息、广告和升级时的数据处理
    /// </summary>
    public partial class frmMain : BaseMainForm
    {
        /// <summary>
        /// 课程页的模块，取值为标题按钮的序号（ShowPanelInExamPanel 的 index）
        /// </summary>
        internal static class ModuleType
        {
            public const int WrongSubject = 4;
            public const int Ebbinghaus = 5;
        }

        // 菜单项的标题；选项菜单与课程助手菜单也用它们作 Tag 来分辨菜单项
        private const string MenuItem_Caption_CheckVersion = "检查新版本";
        private const string MenuItem_Caption_MyAccount = "我的账户";
        private const string MenuItem_Caption_HomePage = "官方网站";
        private const string MenuItem_Caption_Login = "会员登录";
        private const string MenuItem_Caption_Logout = "会员中心";
        private const string MenuItem_Caption_About = "关于";
        private const string MenuItem_Caption_Exit = "退出";
        private const string MenuItem_Caption_Download = "下载试题";
        private const string MenuItem_Caption_Test = "选择服务器";

        // 搜索按钮的背景色：常态、鼠标经过、按下
        private static readonly Color ButtonColorNormal = Color.FromArgb(51, 170, 241);
        private static readonly Color ButtonColorHover = Color.FromArgb(50, 158, 222);
        private static readonly Color ButtonColorDown = Color.FromArgb(7, 117, 218);

        /// <summary>
        /// 在状态栏显示一条消息；后台线程调用时转到界面线程
        /// </summary>
        internal void SetSystemMessage(string message)
        {
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(SetSystemMessage), message);
                return;
            }
            lblSystemMsg.Text = message;
        }

        /// <summary>
        /// 图片广告有了新版本：下一次轮换时重新读取广告列表
        /// </summary>
        private void ReloadBanner(object sender, EventArgs e)
        {
            // Runs on the UI thread. The timer callbacks Invoke onto this thread while they hold
            // lockMessge, so waiting for that lock here could deadlock; an int store needs no lock.
            showPhotoADCount = 0;
        }

        /// <summary>
        /// 显示最近一次模拟考试的结果（取自 frmMain.BackgroundDownloads.cs，那一份不在生成中）
        /// </summary>
        private void DownloadSimulationExamResult()
        {
            Tuple<bool, DataRow, string> tpDownloadMsg = new CustomerRHelper().GetSimulationExamResult();
            if (tpDownloadMsg.Item1 && tpDownloadMsg.Item2 != null)
            {
                var dr = tpDownloadMsg.Item2;
                Invoke(new EventHandler(delegate
                {
                    // A ResultMark of 2 shows the sad face; every other value shows the smile. The
                    // mark is also kept in the label's Tag.
                    lblFlagOfSimulation.Image = TypeConvert.ToInt(dr["ResultMark"]) == 2 ? Resources.face_sad : Resources.face_smile;
                    lblMsgOfSimulation.Text = TypeConvert.ToString(dr["ResultContent"]);
                    lblMsgOfSimulation.Tag = TypeConvert.ToString(dr["ResultRemark"]);
                    lblFlagOfSimulation.Tag = TypeConvert.ToInt(dr["ResultMark"]);
                    panMsgOfSimulation.Visible = true;
                    panPublicMessage.Visible = false;
                    // Setting showMessageIndex to -1 is done both when a result arrives and when
                    // there is none.
                    this.showMessageIndex = -1;
                    lblFlagOfSimulation.Visible = true;
                    lblMsgOfSimulation.Visible = true;

                    toolTip1.SetToolTip(lblMsgOfSimulation, lblMsgOfSimulation.Text);
                }));
            }
            else
            {
                Invoke(new EventHandler(delegate
                {
                    panMsgOfSimulation.Visible = true;
                    lblFlagOfSimulation.Visible = true;
                    lblMsgOfSimulation.Visible = true;
                    this.panMsgOfSimulation.BackColor = this.panMsgOfSimulation.BackColor;

                    // With no exam record, the sad face and a fixed text are shown, and the
                    // public-message panel is hidden.
                    lblFlagOfSimulation.Image = Resources.face_sad;
                    lblMsgOfSimulation.Text = "暂无考试记录";
                    this.showMessageIndex = -1;
                    toolTip1.SetToolTip(lblMsgOfSimulation, lblMsgOfSimulation.Text);
                    panPublicMessage.Visible = false;
                }));
            }
        }

        /// <summary>
        /// 升级时清除本地基础数据的版本，上线后重新下载全部基础数据
        /// </summary>
        private void ClearDataWhenUpgrade()
        {
            using (SQLDBManager db = new SQLDBManager(DatabaseType.Exam))
            {
                db.ExecuteNonQuery("update BaseItemVersion set CurVer=''");
            }
        }

        /// <summary>
        /// 点击课程图块：打开该课程
        /// </summary>
        private void buyCoursePanel_SelectCourse(object sender, EventArgs e)
        {
            SelectCourse(((BuyCourseItem)sender).CourseId);
        }
    }
}
