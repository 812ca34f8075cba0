/*
 * Event handlers and helpers for the main window, part of the frmMain class. They restore the
 * saved member login, open the member, registration and font dialogs, and confirm closing,
 * refusing it while a download runs. They also let the user drag the window by its picture, search
 * courses through a text box with placeholder text, and map keys to question or page moves in the
 * test panel. State is shared through frmMain fields: bmousedown for dragging, downloadingSubject
 * for closing, and _curCourseId and _curParentClassId, which decide whether resizing and shortcuts
 * do anything. Most handlers catch and drop exceptions, so a failing step shows no error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using MellaZa.Subject;
using MellaZa.Forms;
using TALVITOR.DBUtility;
using Newtonsoft.Json;
using MellaZa.Member;
using System.Data;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa
{
    public partial class frmMain : MellaZa.Forms.BaseMainForm
    {
        /// <summary>
        /// 设置题库字体
        /// </summary>
        private void SetSubjectFont()
        {
            try
            {
                // The font dialog stores the choice itself; on OK each subject panel that exists
                // re-reads the font, and panels that are still null are skipped.
                MellaZa.Subject.frmSetSubjectFont frm = new Subject.frmSetSubjectFont();
                if ((frm != null) && (frm.ShowDialog() == DialogResult.OK))
                {
                    if (panTest != null)
                    {
                        panTest.SubjectShowPanel.RefreshSubjectFont();
                    }
                    if (panWrongList != null)
                    {
                        panWrongList.SubjectList.RefreshSubjectFont();
                    }
                    if (panCollectList != null)
                    {
                        panCollectList.SubjectList.RefreshSubjectFont();
                    }
                    if (panRemember != null)
                    {
                        panRemember.SubjectList.RefreshSubjectFont();
                    }
                    // Repaints the whole form after all panels have refreshed, so the new font
                    // shows at once.
                    this.Refresh();
                }
            }
            catch
            {
            }
        }

        private void AutoLoginMember()
        {
            // A positive id with no show name is treated as an incomplete login: the id is reset
            // to 0 and the method returns without reading the saved settings.
            if (LoginInformation.LoginUserId > 0)
            {
                if (LoginInformation.LoginUserShowName == null)
                {
                    LoginInformation.LoginUserId = 0;
                    return; //取消登录
                }
                else
                {
                    // A positive id with a name returns either here or at the next check, whether
                    // online or not, so the saved settings are read only when the id starts at 0.
                    if (Program.IsOnline)
                        return; //已登录
                }
            }

            if (LoginInformation.LoginUserId > 0)
            {
                return; //已登录
            }
            TALVITOR.BLLClient.CusSettingHelper cus = new CusSettingHelper();
            // Restores the saved login only when no user is logged in. A missing or empty "UserId"
            // setting (logout clears it) reads as 0, no user.
            LoginInformation.LoginUserId = TALVITOR.Utility.TypeConvert.ToInt(cus.GetSetting("UserId"));
            // The same "ShowName" setting fills both the show name and the user code.
            object name = cus.GetSetting("ShowName");
            LoginInformation.LoginUserShowName = (string)name;
            LoginInformation.LoginUserCode = (string)name;
        }

        private void DoMember()
        {
            // A logged-in user gets the member edit dialog, anyone else the registration dialog
            // with course type 0.
            if (LoginInformation.LoginUserId > 0)
            {
                frmMemberEdit frm = new frmMemberEdit();
                if ((frm != null) && (frm.ShowDialog() == System.Windows.Forms.DialogResult.Retry))
                {
                    if (m_Member != null)
                    {
                        // The label is worked out again from LoginUserId after the dialog closes,
                        // so it matches whatever login state the dialog left: 0 or less gives the
                        // login caption, otherwise the member centre caption.
                        m_Member.Text = (LoginInformation.LoginUserId <= 0 ? "会员登录" : "会员中心");
                    }
                }
            }
            else
            {
                frmRegister frm = new frmRegister(0);
                if (frm != null)
                {
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 尝试登录或者注册
        /// </summary>
        /// <param name="courseType"></param>
        /// <returns></returns>
        private bool TryRegisterMember(int courseType)
        {
            frmRegister frm = new frmRegister(courseType);
            if (frm != null)
            {
                DialogResult result = frm.ShowDialog();
                // Both OK and Ignore let the caller go on; Cancel or any other result returns
                // false.
                if (result == DialogResult.OK)
                {
                    return true;
                }
                else if (result == System.Windows.Forms.DialogResult.Ignore)
                {
                    return true; //免登录进入学习
                }
            }
            return false;
        }

        /// <summary>
        /// 窗口初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            try
            {
                // The download progress bar starts hidden; _initThread runs before _initMessage,
                // and a failure in either shows one initialization-failed message.
                pbDownload.Visible = false;
                _initThread();
                _initMessage();
            }
            catch
            {
                AppFun.ShowInformationMessage("程序初始化失败", this.Text);
            }
        }

        /// <summary>
        /// 联系QQ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnServiceQQ_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens whatever address or command is stored in the button's Tag with the shell.
                System.Diagnostics.Process.Start(btnServiceQQ.Tag.ToString());
            }
            catch { }
        }

        /// <summary>
        /// 链接点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkHomePage_LinkClicked(object sender, EventArgs e)
        {
            string strUrl = string.Empty;
            // Any control can share this handler; the URL is taken from its Tag, and a sender that
            // is not a control leaves the string empty so nothing is opened.
            if (sender is System.Windows.Forms.Control)
                strUrl = (string)(sender as System.Windows.Forms.Control).Tag;

            if (strUrl.Length <= 0)
            {
                return;
            }
            try
            {
                System.Diagnostics.Process.Start(strUrl);
            }
            catch
            {
            }
        }

        #region 窗口事件
        //窗体关闭
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A DialogResult of Retry closes the window with no prompt; any other close is checked
            // first.
            if (this.DialogResult != DialogResult.Retry)
            {
                // While subjects are downloading, closing is always cancelled after the notice,
                // with no choice offered.
                if (downloadingSubject)
                {
                    AppFun.ShowInformationMessage("要等正在下载的试题结束吗？", this.Text);
                    e.Cancel = true;
                    return;
                }
                else if (AppFun.ShowQuestionMessage("确认退出程序吗", this.Text, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
                return;
            }
        }
        #endregion

        #region 移动窗口
        private void picAD_MouseDown(object sender, MouseEventArgs e)
        {
            // bmousedown is set on press and cleared on release, so MoveWindows runs only while
            // the button is held over the picture.
            bmousedown = true;
        }
        private void picAD_MouseMove(object sender, MouseEventArgs e)
        {
            if (bmousedown)
            {
                try
                {
                    MoveWindows(e);
                }
                catch
                {
                }
            }
        }
        private void picAD_MouseUp(object sender, MouseEventArgs e)
        {
            bmousedown = false;
        }
        #endregion

        //窗体大小调整
        private void frmMain_Resize(object sender, EventArgs e)
        {
            try
            {
                // The subclass panel is rebuilt only when a parent class is selected, no course is
                // open, the window is not minimized and the big subclass panel is visible.
                if (_curParentClassId > 0)
                {
                    if ((this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
                     && (_curCourseId == 0))
                    {
                        if (panSubClassBig.Visible)
                        {
                            CreateCourseSubClass(_curParentClassId);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #region 搜索
        //关键字窗口获取焦点
        private void txtSearchChar_Enter(object sender, EventArgs e)
        {
            // The placeholder is cleared only if it is still shown, so text the user typed
            // survives focus changes.
            if (txtSearchChar.Text == "请输入课程名")
            {
                txtSearchChar.Text = string.Empty;
                txtSearchChar.ForeColor = Color.Black;
            }
        }

        //关键字窗口失去焦点
        private void txtSearchChar_Leave(object sender, EventArgs e)
        {
            // Leaving an empty box puts the gray placeholder back and rebuilds the subclass list
            // for class 0.
            if (txtSearchChar.Text.Length == 0)
            {
                try
                {
                    SetSearchTextEmpty();
                    CreateCourseSubClass(0);
                }
                catch
                {
                }
            }
        }

        private void SetSearchTextEmpty()
        {
            txtSearchChar.Text = "请输入课程名";
            txtSearchChar.ForeColor = Color.Gray;
        }

        //点击快搜索关键字
        private void lblSearchText0_LinkClicked(object sender, EventArgs e)
        {
            // The link's own text becomes the search keyword and is shown in black, as typed text
            // is.
            txtSearchChar.ForeColor = Color.Black;
            txtSearchChar.Text = (sender as ComponentFactory.Krypton.Toolkit.KryptonLinkLabel).Text;
            SearchCourseByUser();
        }

        //搜索
        private void lblSearchCourse_Click(object sender, EventArgs e)
        {
            SearchCourseByUser();
        }

        //关键字输入关键字
        private void txtSearchChar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the Enter key. With text it searches; with an empty box it reloads the
            // purchased course list using arguments 0, 0 and the flag true, where search results
            // pass false.
            if (e.KeyChar == 13)
            {
                //关键字
                if (txtSearchChar.Text.Length != 0)
                {
                    SearchCourseByUser();
                }
                else
                {
                    buyCoursePanel.LoadCourseList(_courseHelper.GetStudentBuyCourse2(0, 0), true);
                }
            }
        }

        //根据用户输入的关键字搜索课程
        private void SearchCourseByUser()
        {
            // Whitespace-only input and the placeholder text are never sent to the search.
            if ((txtSearchChar.Text).Trim().Length == 0)
            {
                return;
            }
            if (txtSearchChar.Text == "请输入课程名")
            {
                return;
            }
            try
            {
                CourseHelper cour = new CourseHelper();
                DataTable courses = cour.SearchCourse(txtSearchChar.Text);
                buyCoursePanel.LoadCourseList(courses, false);
            }
            catch
            {
            }
        }
        #endregion

        #region 课程面板
        /// <summary>
        /// 添加课程面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buyCoursePanel_AddCourse(object sender, EventArgs e)
        {
            // Index 1 is the second course class entry, so at least two entries are needed before
            // it can be checked.
            if (_lstCourseClass.Count > 1)
            {
                _lstCourseClass[1].Checked = true;
            }
        }
        #endregion 课程面板

        //搜索按钮鼠标移动
        private void lblSearchCourse_MouseEnter(object sender, EventArgs e)
        {
            // Hover colour on enter, down colour while pressed, back to hover on release because
            // the pointer is still over the button, and normal colour on leave.
            lblSearchCourse.StateNormal.Back.Color1 = ButtonColorHover;
        }

        private void lblSearchCourse_MouseLeave(object sender, EventArgs e)
        {
            lblSearchCourse.StateNormal.Back.Color1 = ButtonColorNormal;
        }

        private void lblSearchCourse_MouseDown(object sender, MouseEventArgs e)
        {
            lblSearchCourse.StateNormal.Back.Color1 = ButtonColorDown;
        }

        private void lblSearchCourse_MouseUp(object sender, MouseEventArgs e)
        {
            lblSearchCourse.StateNormal.Back.Color1 = ButtonColorHover;
        }

        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            // Shortcuts do nothing while no course is open (_curCourseId is 0) or the test panel
            // is hidden.
            if (_curCourseId == 0)
            {
                return;
            }
            try
            {
                if (panTest.Visible)
                {
                    // In single-question mode, numpad plus and Right move forward, and numpad
                    // minus and Left move back; the arrows pass true and the numpad keys pass
                    // false. In page mode only Left and Right work, moving a page at a time.
                    if (panTest.SubjectShowPanel.IsSingleModule)
                    {
                        if (e.KeyCode == Keys.Add)
                        {
                            panTest.SubjectShowPanel.MoveNextSubject(false);
                        }
                        else if (e.KeyCode == Keys.Right)
                        {
                            panTest.SubjectShowPanel.MoveNextSubject(true);
                        }
                        else if (e.KeyCode == Keys.Subtract)
                        {
                            panTest.SubjectShowPanel.MovePreSubject(false);
                        }
                        else if (e.KeyCode == Keys.Left)
                        {
                            panTest.SubjectShowPanel.MovePreSubject(true);
                        }
                    }
                    else
                    {
                        if (e.KeyCode == Keys.Right)
                        {
                            panTest.SubjectShowPanel.MoveNextPage();
                        }
                        else if (e.KeyCode == Keys.Left)
                        {
                            panTest.SubjectShowPanel.MovePrePage();
                        }
                    }
                }
            }
            catch
            {
            }

        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            BaseMainForm frm = new BaseMainForm();
            frm.ShowDialog();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                // Centres on the full primary screen bounds, not the working area: a
                // 1920-pixel-wide screen and a 1000-pixel form give x = (1920 - 1000) / 2 = 460.
                this.Location = new Point(
                (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, 
                (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose, not from
            // a finalizer; the base class is always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
