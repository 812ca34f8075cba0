/*
 * Builds and drives the row of title tab buttons on the main form, plus the sub-class filter
 * buttons shown under a course category. InitTitleImage creates ten KryptonCheckButtons through
 * BuildTitleButton. Each button gets its image from the resource set and its caption from
 * GetTitleText, is registered in kryptonCheckSet1 and is wired to chkTitle_CheckedChanged. When a
 * tab is checked, its index is read back from the button name and passed to ShowPanelInExamPanel,
 * which OpenModuleInExamPanle also reaches from code. The shared _isCheckAuto flag is raised
 * around programmatic Checked changes so the handler ignores them, and chkbtn_old holds the tab
 * that clicks on tabs 0 and 8 restore.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.BLLClient.Services;
using TALVITOR.Entity;
using MellaZa.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Utility;
using System.Data;
using TALVITOR.Utility.CrashReporting;
using System.Drawing;
using System.Resources;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        private void subclassbutton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                KryptonCheckButton subclassbutton = sender as KryptonCheckButton;
                // Unchecking also raises CheckedChanged, so only the newly checked button does the
                // work; siblings unchecked below re-enter this handler and leave here.
                if (!subclassbutton.Checked)
                {
                    return;
                }
                // Keeps a single selection among _lstCourseSubClass by hand, clearing every other
                // button in the list.
                foreach (KryptonCheckButton button in _lstCourseSubClass)
                {
                    if (button != subclassbutton)
                    {
                        button.Checked = false;
                    }
                }
                KryptonCheckButton ckb = sender as KryptonCheckButton;
                // Centres picArrow under the checked button, e.g. a button at Left 100 with Width
                // 80 and an arrow of Width 20 gives an arrow Left of 100 + 30 = 130.
                picArrow.Top = ckb.Top + ckb.Height;
                picArrow.Left = ckb.Left + (ckb.Width - picArrow.Width) / 2;
                picArrow.BringToFront();
                // The button Tag carries the sub-class id, which is combined with
                // _curParentClassId to query the student's purchased courses before the list is
                // reloaded.
                _curSubClsssId = CLConvert.ToInt(ckb.Tag);
                DataTable dt = _courseHelper.GetStudentBuyCourse2(_curParentClassId, _curSubClsssId);
                buyCoursePanel.LoadCourseList(dt, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 清空课程分类标签
        /// </summary>
        /// <param name="parentControl">父容器</param>
        private void ClearCourseSubClassControls(Control parentControl)
        {
            // Walks backwards because removing a control shifts later indexes, so a forward loop
            // would skip the control after each removal; KryptonBorderEdge and PictureBox children
            // are kept and everything else is removed and disposed.
            for (int i = parentControl.Controls.Count - 1; i >= 0; i--)
            {
                Control subcontrol = parentControl.Controls[i];
                if (!(subcontrol is KryptonBorderEdge) && !(subcontrol is PictureBox))
                {
                    parentControl.Controls.Remove(subcontrol);
                    subcontrol.Dispose();
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pea)
        {
            base.OnPaintBackground(pea);
        }

        private void InitTitleImage()
        {
            // Makes the method idempotent, so a later call adds no second row of buttons.
            if (kryptonCheckSet1.CheckButtons.Count > 0)
            {
                return;
            }
            // The first button starts 10 pixels right of the logo's left edge, and
            // BuildTitleButton offsets each later one by its 80-pixel width.
            int left = picLogo.Left + 10;
            for (int i = 0; i < 10; i++)
            {
                BuildTitleButton(i, left);
            }
            // _isCheckAuto is not set here, so checking tab 1 runs chkTitle_CheckedChanged, which
            // shows that panel and records the tab in chkbtn_old.
            kryptonCheckSet1.CheckButtons[1].Checked = true;
        }

        private KryptonCheckButton BuildTitleButton(int index, int xPos)
        {
            KryptonCheckButton ckButton = new KryptonCheckButton();
            ckButton.TabStop = false;
            ckButton.AutoSize = false;
            ckButton.Cursor = Cursors.Hand;
            Color backColor = Color.Transparent;
            Color foreColorOuter = Color.FromArgb(26, 191, 247);
            Color hiLightForeColor = Color.FromArgb(7, 117, 218);
            const int buttonWidth = 80;
            // For example, index 3 with xPos 20 gives X = 20 + 80 * 3 = 260, and Y is the logo
            // height, so the row sits directly below it.
            ckButton.Location = new Point(xPos + buttonWidth * index, picLogo.Height);
            // The name is the only link from a button back to its index, because
            // chkTitle_CheckedChanged parses it; keep the prefix four characters long.
            ckButton.Name = "btns" + index;

            // The palette overrides below keep the button transparent at rest and fade toward
            // hiLightForeColor when checked or focused and toward foreColorOuter on hover; pressed
            // is solid hiLightForeColor, and borders are never drawn.
            ckButton.OverrideDefault.Back.Color1 = backColor;
            ckButton.OverrideDefault.Back.Color2 = backColor;
            ckButton.OverrideDefault.Back.ColorStyle = PaletteColorStyle.RoundedTopLeftWhite;
            ckButton.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.None;

            ckButton.OverrideFocus.Back.Color1 = backColor;
            ckButton.OverrideFocus.Back.Color2 = hiLightForeColor;

            // The height fills the band from the logo height down to the top of panHome.
            ckButton.Size = new Size(buttonWidth, panHome.Top - picLogo.Height);

            ckButton.StateCheckedNormal.Back.Color1 = backColor;
            ckButton.StateCheckedNormal.Back.Color2 = hiLightForeColor;
            ckButton.StateCheckedNormal.Back.ColorStyle = PaletteColorStyle.RoundedTopLeftWhite;
            ckButton.StateCheckedNormal.Border.Draw = InheritBool.True;
            ckButton.StateCheckedNormal.Border.DrawBorders = PaletteDrawBorders.None;
            ckButton.StateCheckedNormal.Border.Width = 1;

            ckButton.StateCheckedTracking.Back.Color1 = backColor;
            ckButton.StateCheckedTracking.Back.Color2 = hiLightForeColor;
            ckButton.StateCheckedTracking.Back.ColorStyle = PaletteColorStyle.RoundedTopLeftWhite;
            ckButton.StateCheckedTracking.Border.Draw = InheritBool.True;
            ckButton.StateCheckedTracking.Border.DrawBorders = PaletteDrawBorders.None;
            ckButton.StateCheckedTracking.Border.Width = 1;

            ckButton.StateCheckedPressed.Back.Color1 = backColor;
            ckButton.StateCheckedPressed.Back.Color2 = hiLightForeColor;
            ckButton.StateCheckedPressed.Back.ColorStyle = PaletteColorStyle.RoundedTopLeftWhite;
            ckButton.StateCheckedPressed.Border.Draw = InheritBool.True;
            ckButton.StateCheckedPressed.Border.DrawBorders = PaletteDrawBorders.None;
            ckButton.StateCheckedPressed.Border.Width = 1;

            ckButton.StateCommon.Back.Color1 = backColor;
            ckButton.StateCommon.Back.Color2 = backColor;
            ckButton.StateCommon.Border.Draw = InheritBool.True;
            ckButton.StateCommon.Border.DrawBorders = PaletteDrawBorders.None;
            ckButton.StateCommon.Border.Width = 1;
            // Bottom padding of 5 together with far vertical alignment keeps the caption near the
            // bottom edge, under the image.
            ckButton.StateCommon.Content.Padding = new System.Windows.Forms.Padding(-1, -1, -1, 5);
            ckButton.StateCommon.Content.ShortText.Color1 = Color.White;
            ckButton.StateCommon.Content.ShortText.Font = new Font("宋体", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            ckButton.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            ckButton.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Far;

            ckButton.StateNormal.Back.Color1 = backColor;
            ckButton.StateNormal.Back.Color2 = backColor;

            ckButton.StatePressed.Back.Color1 = hiLightForeColor;
            ckButton.StatePressed.Back.Color2 = hiLightForeColor;
            ckButton.StatePressed.Back.ColorStyle = PaletteColorStyle.RoundedTopLeftWhite;

            ckButton.StateTracking.Back.Color1 = backColor;
            ckButton.StateTracking.Back.Color2 = foreColorOuter;
            ckButton.StateTracking.Back.ColorStyle = PaletteColorStyle.RoundedTopLeftWhite;
            ckButton.StateTracking.Border.Draw = InheritBool.True;
            ckButton.StateTracking.Border.DrawBorders = PaletteDrawBorders.None;
            ckButton.StateTracking.Border.Width = 1;

            ckButton.UseMnemonic = false;
            ckButton.Values.Image = GetTitleImage(index, 1);
            ckButton.Values.Text = GetTitleText(index, 1);

            // The button must join both the form, to be shown, and the check set, which unchecks
            // the other tabs when one is checked.
            this.Controls.Add(ckButton);
            kryptonCheckSet1.CheckButtons.Add(ckButton);
            ckButton.CheckedChanged += chkTitle_CheckedChanged;
            return ckButton;
        }

        private Bitmap GetTitleImage(int index, int type)
        {
            // The type argument is unused; the image is looked up by the name "ImageMain" plus the
            // index, and GetObject returns null when no resource has that name.
            ResourceManager rm = new ResourceManager("MellaZa.Properties.Resources", typeof(MellaZa.Properties.Resources).Assembly);
            return (Bitmap)rm.GetObject("ImageMain" + index.ToString());
        }

        private string GetTitleText(int index, int type)
        {
            // Maps a tab index to its caption; type is unused, and any index outside 0 to 9 gets
            // the default caption.
            switch (index)
            {
                case 0:
                    {
                        return "首页";
                    }

                case 1:
                    {
                        return "产品服务";
                    }

                case 2:
                    {
                        return "同学圈";
                    }

                case 3:
                    {
                        return "模拟考试";
                    }

                case 4:
                    {
                        return "视频课程";
                    }

                case 5:
                    {
                        return "电子教材";
                    }

                case 6:
                    {
                        return "章节练习";
                    }

                case 7:
                    {
                        return "能力训练";
                    }

                case 8:
                    {
                        return "考霸手册";
                    }

                case 9:
                    {
                        return "辅导系统";
                    }

                default:
                    {
                        return "更多…";
                    }

            }
        }

        private void chkTitle_CheckedChanged(object sender, EventArgs e)
        {
            // Programmatic Checked changes made under this flag stop here, so they neither reopen
            // a panel nor overwrite chkbtn_old.
            if (_isCheckAuto)
            {
                return;
            }
            try
            {
                KryptonCheckButton ck = sender as KryptonCheckButton;
                if (ck == null)
                {
                    return;
                }
                // The check set unchecks the previous tab, which raises this event with Checked
                // false; only the tab just checked goes on.
                if (!ck.Checked)
                {
                    return;
                }
                // Every title button is named "btns" plus its index in BuildTitleButton, so the
                // text after the 4-character prefix parses back to the index. For example, "btns7"
                // gives 7.
                int tag = int.Parse(ck.Name.Substring(4));
                //首页 与 视频列表 刷新数据。
                if (tag == 0 || tag == 8)
                {
                    // For tabs 0 and 8 the highlight goes back to the last other tab while the
                    // clicked tab's panel still opens; with no earlier tab, the clicked one stays
                    // checked.
                    if (chkbtn_old != null)
                    {
                        _isCheckAuto = true;
                        try
                        {
                            chkbtn_old.Checked = true;
                            chkbtn_old.Refresh();
                        }
                        finally
                        {
                            // Clearing the flag in finally matters, because if it stayed set every
                            // later tab click would be ignored.
                            _isCheckAuto = false;
                        }
                    }
                }
                else
                {
                    // Any other tab becomes the one that tabs 0 and 8 restore.
                    chkbtn_old = ck;
                }
                ShowPanelInExamPanel(tag, string.Empty);
            }
            catch (Exception ex)
            {
                // Failures are reported against this form instead of escaping the event handler.
                ExceptionReport.ReportUIException(ex, this);
            }
        }

        /// <summary>
        /// Opens the module with an empty parameter string.
        /// </summary>
        internal void OpenModuleInExamPanle(int index)
        {
            OpenModuleInExamPanle(index, string.Empty);
        }
        internal void OpenModuleInExamPanle(int index, string para)
        {
            // The Ebbinghaus module (index 5) opens its panel without moving the checked title tab.
            if (index != ModuleType.Ebbinghaus)
            {
                _isCheckAuto = true;
                // The flag keeps the handler from opening the panel as well, so the panel opens
                // only once, through the call below, and chkbtn_old is left unchanged.
                kryptonCheckSet1.CheckButtons[index].Checked = true;
                _isCheckAuto = false;
            }
            // para is passed through unchanged to the panel being shown.
            ShowPanelInExamPanel(index, para);

        }
    }
}
