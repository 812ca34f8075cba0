/*
 * Builds the left column of top-level course category check buttons and, when one is checked,
 * fills panSubClass with wrapping rows of subcategory check buttons separated by thin vertical
 * lines. Checking a top-level button unchecks the other buttons in _lstCourseClass, stores its Tag
 * id in _curParentClassId and rebuilds the subcategory area. Id 0 instead shows the
 * purchased-course list and the search tools. Both builders add to lists that are created on first
 * use and attach CheckedChanged handlers. The subcategory layout carries the x position and row
 * count from one call to the next through ref parameters.
 */
using TALVITOR.BLLClient;
using TALVITOR.DAL;
using TALVITOR.Entity;
using MellaZa.Forms;
using MellaZa.Properties;
using TALVITOR.Utility;
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        //创建课程程大类
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateCourseClassButton(string courseClassName, int classId, Image img, int index)
        {
            ComponentFactory.Krypton.Toolkit.KryptonCheckButton btn = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            btn.Size = new Size(160, 58);
            btn.Tag = classId;

            btn.Values.Text = courseClassName;
            btn.Values.Image = img;
            btn.CheckButtonStyle = ButtonStyle.LowProfile;
            btn.ButtonStyle = ButtonStyle.LowProfile;

            // Buttons stack with no gap because each is 58 high, so index 2 sits at y = 116.
            btn.Location = new Point(0, index * 58);
            btn.StateNormal.Content.ShortText.Color1 = Color.White;
            btn.StateNormal.Content.ShortText.Font = new Font("微软雅黑", 11);
            btn.StateCheckedNormal.Content.ShortText.Color1 = Color.Black;
            btn.StateNormal.Back.Color1 = Color.FromArgb(51, 170, 241);
            btn.StateCheckedNormal.Back.Color1 = Color.White;
            btn.StateTracking.Back.Color1 = Color.FromArgb(50, 158, 222);
            btn.StateCommon.Border.Rounding = 0;
            btn.StateCheckedNormal.Border.Rounding = 0;
            btn.StateTracking.Border.Rounding = 0;
            btn.StateNormal.Border.DrawBorders = PaletteDrawBorders.None;
            btn.StateCheckedNormal.Border.DrawBorders = PaletteDrawBorders.None;
            // Setting Checked on any of these buttons, by click or in code, runs the
            // exclusive-selection logic and rebuilds the subcategory panel.
            btn.CheckedChanged += chkbutton_CheckedChanged;
            btn.Padding = new Padding(0);
            btn.StateCommon.Padding = new Padding(0);

            if (_lstCourseClass == null)
            {
                _lstCourseClass = new List<ComponentFactory.Krypton.Toolkit.KryptonCheckButton>();
            }
            _lstCourseClass.Add(btn);

            panLeftHome.Controls.Add(btn);
        }

        //课程大类切换
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkbutton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var btn = sender as ComponentFactory.Krypton.Toolkit.KryptonCheckButton;
                // Unchecking the other buttons in the loop below fires this handler again for each
                // of them. Those calls return here, so the rebuild runs only for the newly checked
                // button.
                if (btn.Checked == false)
                    return;

                foreach (var classButton in _lstCourseClass)
                {
                    if (classButton.Checked && classButton != btn)
                    {
                        classButton.Checked = false;
                    }
                }

                // Tag holds the int classId that CreateCourseClassButton stored, read back by
                // converting it to a string and parsing it.
                var parentClassId = int.Parse(btn.Tag.ToString());
                CreateCourseSubClass(parentClassId);
            }
            catch
            {
                // Any exception is swallowed silently, for example a null sender cast or a failing
                // data query. Controls already rebuilt at that point stay as they are.
                ;
            }
        }

        //创建课程二课程列表
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateCourseSubClass(int parentClassId)
        {
            this.ClearCourseSubClassControls(this.panSubClass);//清空panSubClass控件
            _curParentClassId = parentClassId;//防止外部需要获取当前父类编号

            // Id 0 takes a separate path: it loads the bought-course list, hides panSubClass and
            // fixes the outer panel at 50 high.
            if (parentClassId == 0)
            {
                DataTable dataTab = _courseHelper.GetstudentInfo();

                this.buyCoursePanel.LoadCourseList(_courseHelper.GetStudentBuyCourse2(0, 0), true);
                buyCoursePanel.Visible = true;
                panSearchTools.Visible = true;
                panSubClassBig.Visible = true;
                panSubClass.Visible = false;
                panSubClassBig.Height = 50;
                SetSearchTextEmpty();
                return;
            }

            if (panSubClass.Width > this.Width)
            {
                panSubClassBig.Visible = true;
            }

            DataTable dtbSubClass = _courseHelper.GetCourseSubClassesByParentClassId(parentClassId);

            // i numbers the buttons for their names (kbtn_0, kbtn_1, …). index is the starting x
            // of 10, passed by ref as xPos. row counts how many times the layout has wrapped.
            int i = 0;
            int index = 10;
            int row = 0;

            foreach (DataRow dr in dtbSubClass.Rows)
            {
                //创建子类按钮
                CreateCourseClassButton(dr["Fsubclassname"].ToString(), int.Parse(dr["Fsubclassid"].ToString()), i++, ref index, ref row);
            }

            // Each wrapped row adds 26 pixels, so a layout that wrapped twice (row 2) gives a
            // height of 102.
            panSubClassBig.Height = 50 + row * 26;
            panSubClass.Visible = true;
            panSubClassBig.Visible = true;
            panSearchTools.Visible = false;

            //选择第一个课程子类
            for (int j = 0; j < panSubClass.Controls.Count; j++)
            {
                // panSubClass also holds separator lines, so the type test skips them. Checking
                // the first button found fires its CheckedChanged handler, and the loop stops
                // there.
                if (panSubClass.Controls[j] is KryptonCheckButton)
                {
                    (panSubClass.Controls[j] as KryptonCheckButton).Checked = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Places one subcategory button at xPos on the current row, then moves xPos on by the
        /// button width plus 16 for the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateCourseClassButton(string subclassName, int subclassId, int index, ref int xPos, ref int row)
        {
            ComponentFactory.Krypton.Toolkit.KryptonCheckButton chkbtn = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            chkbtn.Values.Text = subclassName;
            chkbtn.Tag = subclassId;
            chkbtn.Name = "kbtn_" + index;
            chkbtn.AllowCheckStyleHover = true;

            chkbtn.CheckedChanged += subclassbutton_CheckedChanged;
            chkbtn.StateNormal.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            chkbtn.StateNormal.Content.ShortText.TextV = PaletteRelativeAlign.Center;

            chkbtn.StateNormal.Content.ShortText.Color1 = Color.FromArgb(126, 126, 126);
            chkbtn.StateCheckedNormal.Content.ShortText.Color1 = Color.FromArgb(50, 158, 222);
            chkbtn.StateTracking.Content.ShortText.Color1 = Color.FromArgb(188, 188, 188);
            chkbtn.CheckButtonStyle = ButtonStyle.LowProfile;
            chkbtn.ButtonStyle = ButtonStyle.LowProfile;
            chkbtn.StateNormal.Content.ShortText.Font = new Font("微软雅黑", 10);

            // A button wraps only when it is not first in its row and its right edge would pass
            // the panel width. For example, with width 400, xPos 350 and a 90-wide button, 440 >
            // 400, so it moves to x = 10 on the next row.
            if (xPos > 10 && xPos + chkbtn.Width > panSubClass.Width)
            {
                xPos = 10;
                row++;
            }
            chkbtn.Location = new Point(xPos, 5 + row * 26);

            // Only buttons after the first in a row get a 1-pixel separator. It sits at xPos − 8,
            // in the middle of the 16-pixel gap left by the previous call.
            if (xPos > 10)
            {
                CLLine line = new CLLine();
                line.Location = new Point(xPos - 8, chkbtn.Bottom + 4);
                line.Size = new Size(1, chkbtn.Height - 8);
                line.LineColor = Color.FromArgb(126, 126, 126);
                panSubClass.Controls.Add(line);
            }
            if (_lstCourseSubClass == null)
            {
                _lstCourseSubClass = new List<ComponentFactory.Krypton.Toolkit.KryptonCheckButton>();
            }
            _lstCourseSubClass.Add(chkbtn);
            panSubClass.Controls.Add(chkbtn);
            chkbtn.StateCheckedNormal.Back.Color1 = Color.White;
            chkbtn.StateCommon.Border.Rounding = 0;
            chkbtn.StateCheckedNormal.Border.Rounding = 0;
            chkbtn.StateTracking.Border.Rounding = 0;
            chkbtn.StateNormal.Border.DrawBorders = PaletteDrawBorders.None;
            chkbtn.StateCheckedNormal.Border.DrawBorders = PaletteDrawBorders.None;
            // The 16-pixel step leaves room for the separator drawn before the next button in the
            // same row.
            xPos += chkbtn.Width + 16;

            chkbtn.Padding = new System.Windows.Forms.Padding(0);
            chkbtn.StateCommon.Padding = new System.Windows.Forms.Padding(0);
            chkbtn.ButtonStyle = ButtonStyle.LowProfile;
        }
    }
}
