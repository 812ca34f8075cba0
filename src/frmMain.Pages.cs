/*
 * Switches the main form between a home page and a course page, and shows one panel at a time
 * inside panExam. SelectCourse is the entry point: it gets the machine id, checks the course's
 * permission type through SerialCodeHelper, may offer registration, stores _curCourseId,
 * _curCourseType and IsBook, and downloads the course data. It then calls ShowCoursePage, which
 * routes to ShowPanelInExamPanel. ShowHomePage resets the course id to 0 and hides the course-only
 * controls. btnHome's caption also acts as state: each page sets a different caption, and
 * btnHome_Click reads it to decide what a click does.
 */
using System;
using System.Drawing;
using System.Management;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using MellaZa.Forms;
using TALVITOR.Utility;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;
namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        /// <summary>
        /// Puts the form back in home mode: clears the selected course and the message counter,
        /// restores the caption and title mode, and hides every course-page control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowHomePage()
        {
            // A course id of 0 means no course is selected; SelectCourse uses the same value when
            // a download fails.
            _curCourseId = 0;
            showMessageCount = 0;
            lblSystemMsg.Text = "";
            this.Text = this._caption;
            // DrawTitle is only written when _drawCaption is false. Otherwise it keeps the true
            // value that ShowCoursePage set.
            if (!this._drawCaption)
            {
                base.DrawTitle = this._drawCaption;
            }
            // Mode 0 is the home title. ShowCoursePage sets 1 and calls InitTitleImage. The
            // Refresh that follows repaints the title with the new mode.
            base.ShowTitleBackgroundImageMode = 0;
            base.Refresh();
            panHome.Visible = true;
            panExam.Visible = false;
            picLogoRight.Visible = false;
            picMedal.Visible = false;
            picLogo.Visible = true;
            panBottom0.Visible = true;
            panBottom1.Visible = false;
            // The advert picture is shown again only when it has a non-zero height; ShowCoursePage
            // always hides it.
            if (this.picAD.Size.Height > 0)
            {
                picAD.Visible = true;
            }
            // The title buttons btns0 to btns9 are looked up by name, and any that are missing are
            // skipped. On the home page all of them are hidden.
            for (int buttonIndex = 0; buttonIndex <= 9; buttonIndex++)
            {
                Control control = this.Controls["btns" + buttonIndex.ToString()];
                if (control != null)
                {
                    control.Visible = false;
                }
            }
            // btnHome_Click compares against this exact literal to choose the open-link action, so
            // the two strings must stay identical.
            btnHome.Text = "获取题库";
        }

        /// <summary>
        /// Builds the course page for the course already stored by SelectCourse. It loads the
        /// course's subject types, titles the form with the course name, opens the default panel
        /// and lays out the title buttons. It relies on _curCourseId, _curCourseType and IsBook
        /// being set first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowCoursePage()
        {
            showMessageCount = 0;
            lblSystemMsg.Text = "";
            ShowTitleBackgroundImageMode = 1;
            InitTitleImage();
            // Program.lstSubjectType is passed by ref, so the helper can fill or replace the
            // shared list for this course.
            _courseHelper.LoadCourseSubjectTypeList(_curCourseId, ref Program.lstSubjectType);
            this.Text = this._courseHelper.GetCourseName(this._curCourseId);
            DrawTitle = true;
            // Book courses open on the outline panel (3); all others open on the personal centre
            // (1).
            if (IsBook)
            {
                ShowPanelInExamPanel(3, "");
            }
            else
            {
                ShowPanelInExamPanel(1, "");
            }
            // panExam takes panHome's bounds and is brought to the front, so it overlays the home
            // panel. SelectCourse hides panHome after this method returns.
            panExam.Location = panHome.Location;
            panExam.Size = panHome.Size;
            panExam.BringToFront();
            panExam.Visible = true;
            picAD.Visible = false;
            panBottom1.Visible = true;
            panBottom0.Visible = false;
            // The right-hand logo is shown only when an image has been loaded into it.
            if (picLogoRight.Image != null)
            {
                picLogoRight.Visible = true;
            }
            picLogo.Visible = false;
            // The medal icon belongs to the course page; ShowHomePage hides it again.
            picMedal.Visible = true;
            // Book courses show only buttons 0 and 3; button 3 is moved and checked. Other courses
            // show every button that exists; button 3 sits further right and button 1 is checked,
            // matching the default panel. With picLogo.Left = 20, button 3 lands at 110 for a book
            // and 270 otherwise.
            for (int buttonIndex = 0; buttonIndex <= 9; buttonIndex++)
            {
                Control control = this.Controls["btns" + buttonIndex.ToString()];
                if (control == null)
                {
                    continue;
                }
                if (IsBook)
                {
                    if (buttonIndex == 0 || buttonIndex == 3)
                    {
                        control.Visible = true;
                        if (buttonIndex == 3)
                        {
                            control.Left = picLogo.Left + 10 + 80;
                            control.Text = "[text 1]";
                            (control as KryptonCheckButton).Checked = true;
                        }
                    }
                    else
                    {
                        control.Visible = false;
                    }
                }
                else
                {
                    control.Visible = true;
                    if (buttonIndex == 3)
                    {
                        control.Left = picLogo.Left + 10 + 240;
                        control.Text = "[text 2]";
                    }
                    else if (buttonIndex == 1)
                    {
                        (control as KryptonCheckButton).Checked = true;
                    }
                }
            }
            // This caption makes the next btnHome click return to the home page instead of opening
            // the link.
            btnHome.Text = "返回首页";
            this.Refresh();
        }

        // 选中章节菜单
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowPanelInExamPanel(int index, string para)
        {
            // control holds the panel chosen by the switch. Cases 0, ModuleType.Ebbinghaus and 9
            // leave it null, so the visible panel does not change for them.
            Control control = null;

            switch (index)
            {
                case 0:
                    {
                        // Returns to the home page only after the user answers Yes; No leaves the
                        // course page as it is.
                        if (MessageBox.Show("[message]", "[caption]", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            ShowHomePage();
                        }
                        break;
                    }

                case 1:
                    {
                        // Each panel is created on first use, added to panExam and anchored to all
                        // four sides. Later calls reuse the same instance and only reload its
                        // data.
                        if (this.panMyCenter == null)
                        {
                            this.panMyCenter = new MyCenterPanel();
                            this.panExam.Controls.Add(this.panMyCenter);
                            this.panMyCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                            // The practice panel is the one embedded in the personal centre.
                            this.panTest = this.panMyCenter.TestPanel;
                        }
                        control = this.panMyCenter;
                        // Chapters are reloaded only when the course or its type has changed. For
                        // example, reopening course 12 with the same type only refreshes the
                        // chapter progress.
                        if (this.panMyCenter.CourseId != this._curCourseId || this.panMyCenter.CourseType != this._curCourseType)
                        {
                            this.panMyCenter.LoadChapter(this._curCourseId, _curCourseType);
                        }
                        else
                        {
                            this.panMyCenter.LoadMyProcessOfChapter();
                        }
                        break;
                    }

                case 2:
                    {
                        if (this.panSimulationList == null)
                        {
                            this.panSimulationList = new SimulationListPanel();
                            this.panExam.Controls.Add(this.panSimulationList);
                            this.panSimulationList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        }
                        control = this.panSimulationList;
                        // Unlike the personal centre, the simulation list reloads its chapters on
                        // every visit.
                        this.panSimulationList.LoadChapter(this._curCourseId, _curCourseType);
                        break;
                    }

                case 3:
                    {
                        if (this.panOutline == null)
                        {
                            this.panOutline = new CourseOutlinePanel();
                            this.panExam.Controls.Add(this.panOutline);
                            this.panOutline.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        }
                        control = this.panOutline;
                        this.panOutline.LoadOutlineList(this._curCourseId, this._curCourseType);
                        break;
                    }

                case ModuleType.WrongSubject:
                    {
                        if (this.panWrongList == null)
                        {
                            // The wrong-subject list and the collection list (case 6) are the same
                            // SelectSubjectPanel class, told apart by the constructor argument 0
                            // or 1.
                            this.panWrongList = new SelectSubjectPanel(0);
                            this.panExam.Controls.Add(this.panWrongList);
                            this.panWrongList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        }
                        control = this.panWrongList;
                        this.panWrongList.RefreshData(this._curCourseId, _curCourseType);
                        break;
                    }

                case ModuleType.Ebbinghaus:
                    {
                        // Handled by ShowEbbinghaus; no panel is assigned here, so the visibility
                        // loop below is skipped.
                        ShowEbbinghaus();
                        break;
                    }

                case 6:
                    {
                        if (this.panCollectList == null)
                        {
                            this.panCollectList = new SelectSubjectPanel(1);
                            this.panExam.Controls.Add(this.panCollectList);
                            this.panCollectList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        }
                        control = this.panCollectList;
                        this.panCollectList.RefreshData(this._curCourseId, _curCourseType);
                        break;
                    }

                case 7:
                    {
                        if (this.panQuickView == null)
                        {
                            this.panQuickView = new QuickViewSubjectPanel();
                            this.panExam.Controls.Add(this.panQuickView);
                            this.panQuickView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        }
                        control = this.panQuickView;
                        this.panQuickView.LoadChapter(this._curCourseId, _curCourseType);
                        break;
                    }

                case 8:
                    {
                        if (this.panExchange == null)
                        {
                            this.panExchange = new ExchangeDataPanel();
                            this.panExam.Controls.Add(this.panExchange);
                            this.panExchange.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                        }
                        control = this.panExchange;
                        this.panExchange.LoadPanel(this._curCourseId, _curCourseType);
                        break;
                    }

                case 9:
                    {
                        // Only changes the subject font; the current panel stays visible.
                        SetSubjectFont();
                        break;
                    }
            }

            // The chosen panel is set to fill panExam from its origin and given focus. Every other
            // child of panExam is then hidden, so exactly one panel shows at a time.
            if (control != null)
            {
                control.Location = new Point(0, 0);
                control.Size = new Size(this.panExam.Width, this.panExam.Height);
                control.Visible = true;
                control.Focus();

                foreach (var item in this.panExam.Controls)
                {
                    Control c = item as Control;
                    if (c != control)
                    {
                        c.Visible = false;
                    }
                }
            }
        }

        // 获取题库 返回首页
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnHome_Click(object sender, EventArgs e)
        {
            // The home caption opens lnkHomePage's text in the browser when it is not empty, and
            // any error from that is swallowed. Any other caption returns to the home page.
            if (btnHome.Text == "获取题库")
            {
                if (lnkHomePage.Text.Length > 0)
                {
                    try
                    {
                        CLHelper.OpenBrowserUrl(lnkHomePage.Text);
                    }
                    catch { }
                }
            }
            else
            {
                ShowHomePage();
            }
        }

        /// <summary>
        /// Opens a course. It returns 1 on success, -2 when a registration attempt fails, and -1
        /// for every other failure, refusal or exception. On success the course page, today's test
        /// count, the correct rate and Ebbinghaus data are shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int SelectCourse(int courseId)
        {
            try
            {
                #region 获取机器码

                // The machine id is cached in Program.MachineId and fetched only while it is
                // empty. An empty result from GetMacAddress aborts with -1.
                if ((Program.MachineId.Length == 0))
                {
                    Program.MachineId = AppFun.GetMacAddress();

                    if ((Program.MachineId.Length == 0))
                    {
                        MessageBox.Show("获取机器码出错。", "提示");
                        return -1;
                    }
                }
                #endregion

                #region 验证机器码
                var helper = new SerialCodeHelper();

                // A negative type means no permission has been obtained. -2 offers registration,
                // and any other negative value reports an error. Every negative type ends in -1
                // here unless TryRegister fails, which returns -2.
                int type = helper.GetObtainType(courseId, Program.MachineId);

                //未领取
                if (type < 0)
                {
                    if (type == -2)
                    {
                        if (MessageBox.Show("使用免注册码必须先领取权限。\r\n\r\n要现在获取吗?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            if (!TryRegister(courseId))
                            {
                                return -2;
                            }
                            else
                            {
                                type = 1;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("判断免注册码权限时出错。", "提示");
                    }
                    return -1;
                }


                // Only when online with a positive type: if a registration code already exists,
                // the user may register from it. A type of 0 skips this check.
                if (Program.IsOnline && type > 0)
                {
                    var regcode = helper.GetRegCode(courseId, Program.MachineId);
                    if (regcode.Length > 0 && MessageBox.Show("检查到已有注册码。" + "\r\n" + "回车确认从 [" + regcode + "] 注册。", "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (!TryRegister(courseId))
                        {
                            return -2;
                        }
                        else
                        {
                            type = 1;
                        }
                    }
                }

                #endregion

                // The id and type are stored before the download so that the panels and refresh
                // calls use them. They are reset to 0 if the download returns -1.
                this._curCourseId = courseId;
                this._curCourseType = type;

                // A GetBookTypeId result of exactly 14 sets IsBook. That decides the default panel
                // and the buttons in ShowCoursePage, and whether member registration is attempted
                // below.
                if (new CourseHelper().GetBookTypeId(courseId) == 14)
                {
                    IsBook = true;
                }
                else
                {
                    IsBook = false;
                }

                // Member registration is attempted only when nobody is logged in (LoginUserId 0),
                // the app is online, and the course is not a book. If it fails, the method returns
                // -1.
                if (LoginInformation.LoginUserId == 0 && Program.IsOnline && IsBook == false)
                {
                    if (!TryRegisterMember(type))
                        return -1;
                }

                if (DownloadCourseChapterAndSubject(courseId, type, false, false) == -1)
                {
                    this._curCourseId = 0;
                    this._curCourseType = 0;
                    return -1;
                }
                // The course page is built before the statistics refreshes, and panHome is hidden
                // last. The finally block restores the default cursor even if one of these calls
                // throws.
                try
                {
                    ShowCoursePage();
                    RefreshTodayTestCount(true);
                    RefreshSubjectCorrectRate();
                    LoadEbbinghaus();
                    this.panHome.Visible = false;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                return 1;
            }
            catch (Exception ex)
            {
                // Any exception in the steps above is shown together with the permission-error
                // text and turns into -1.
                MessageBox.Show(ex.Message + "\r\n" + "判断免注册码权限时出错。", "提示");

                return -1;
            }
        }
    }
}
