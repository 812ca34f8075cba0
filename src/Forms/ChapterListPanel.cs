/*
 * Shows a vertical list of chapter buttons, one per row of a DataTable, and lets at most one of
 * them be checked at a time through a KryptonCheckSet. FillChapterList and SetDataSource clear the
 * panel and call BuildTitleButton for each row. Each button keeps its chapter id in Tag and its
 * row index in Name. The checked button drives SelectedIndex, SelectedChapterId and
 * SelectedChapterName, and a button becoming checked raises SelectedIndexChanged through
 * chkTitle_CheckedChanged. LoadChapter depends on an earlier SetDataSource call, because it
 * rebuilds from the table stored there.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MellaZa.Forms
{
    /// <summary>
    /// 章节列表显示面板组件
    /// </summary>
    public class ChapterListPanel : UserControl
    {
        private int _courseType;
        private int _courseid;
        /// <summary>
        /// When true, chkTitle_CheckedChanged returns at once, so checking a button raises no
        /// SelectedIndexChanged.
        /// </summary>
        private bool _isCheckAuto;
        /// <summary>
        /// Last button that became checked, set in chkTitle_CheckedChanged.
        /// </summary>
        private KryptonCheckButton chkbtn_old;
        private IContainer components;
        /// <summary>
        /// Groups the chapter buttons so that checking one unchecks the others. Its CheckButtons
        /// list is filled in row order, so a list index equals a row index.
        /// </summary>
        private KryptonCheckSet chkSet;
        /// <summary>
        /// Table kept by SetDataSource so that LoadChapter can rebuild the buttons from it;
        /// FillChapterList does not set it.
        /// </summary>
        private DataTable _tblChapter;

        /// <summary>
        /// 章节选中改变事件
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        public int CourseType
        {
            get
            {
                return _courseType;
            }
            set
            {
                _courseType = value;
            }
        }

        public int CourseId
        {
            get
            {
                return _courseid;
            }
            set
            {
                _courseid = value;
            }
        }

        /// <summary>
        /// 章节按钮总数
        /// </summary>
        public int Count
        {
            // Equals the number of rows in the table last passed to FillChapterList or
            // SetDataSource.
            get { return chkSet.CheckButtons.Count; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public ChapterListPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 动态增加章节Check按钮
        /// </summary>
        /// <param name="tblchapter"></param>
        public void FillChapterList(DataTable tblchapter)
        {
            int index = 0;
            // yPos stays 0 and BuildTitleButton spaces buttons by index instead: row 0 sits at y
            // 0, row 1 at 36 and row 2 at 72.
            int yPos = 0;    //位置高度
            // Both lists are emptied before building, so a second call replaces the buttons rather
            // than appending. An empty table leaves the panel blank.
            chkSet.CheckButtons.Clear();
            this.Controls.Clear();
            foreach (DataRow dr in tblchapter.Rows)
            {
                BuildTitleButton(index, yPos, TALVITOR.Utility.TypeConvert.ToString(dr["ChapterName"]), TALVITOR.Utility.TypeConvert.ToInt(dr["ChapterID"]));
                index++;
            }
            if (chkSet.CheckButtons.Count > 0)
            {
                // Checking the first button fires its CheckedChanged, so SelectedIndexChanged is
                // raised for row 0 after every fill that has rows.
                chkSet.CheckedIndex = 0;
            }
        }
        /// <summary>
        /// 章节按钮的ID
        /// </summary>
        [Browsable(false)]
        public int SelectedChapterId
        {
            get
            {
                // Returns 0 when nothing is checked, for example after an empty table or after
                // SelectedIndex was set out of range.
                if (chkSet.CheckedButton == null) return 0;
                return TALVITOR.Utility.TypeConvert.ToInt(chkSet.CheckedButton.Tag);
            }
        }
        /// <summary>
        /// 选中的章节卡片索引
        /// </summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return chkSet.CheckedIndex; }
            set
            {
                // Only the upper bound is tested. With 3 buttons, 2 checks the third button, 5
                // becomes -1 and clears the check, and a negative value reaches the check set
                // unchanged.
                if (value < chkSet.CheckButtons.Count)
                {
                    chkSet.CheckedIndex = value;
                    return;
                }
                chkSet.CheckedIndex = -1;
            }
        }
        /// <summary>
        /// 更新章节标题
        /// </summary>
        /// <param name="chapterId"></param>
        /// <param name="chapterName"></param>
        public void UpdateChapterName(int chapterId, string chapterName)
        {
            // Walks Controls rather than chkSet, skips anything that is not a check button, and
            // matches on the chapter id kept in Tag.
            foreach (Control cl in Controls)
            {
                if (cl is KryptonCheckButton == false) continue;
                if (TALVITOR.Utility.TypeConvert.ToInt(cl.Tag) != chapterId) continue;
                (cl as KryptonCheckButton).Text = "章节标题：" + chapterName;
                // Stops at the first match, so if two rows share an id only the earlier button is
                // renamed.
                break;
            }
        }
        /// <summary>
        /// 获取章节按钮
        /// </summary>
        /// <param name="index"></param>
        /// <param name="yPos"></param>
        /// <param name="chaptername"></param>
        /// <param name="chapterId"></param>
        /// <returns></returns>
        private KryptonCheckButton BuildTitleButton(int index, int yPos, string chaptername, int chapterId)
        {
            // Fixed row height in pixels; together with index it sets each button's vertical
            // position.
            int height = 36;
            //初始化按钮
            KryptonCheckButton btn_chapter = new KryptonCheckButton();
            // With AllowUncheck false, clicking the checked button does not leave the list without
            // a selection.
            btn_chapter.AllowUncheck = false;
            btn_chapter.Cursor = Cursors.Hand;
            Color colorTransparent = Color.Transparent;   //透明背景颜色
            Color colorBack = Color.FromArgb(119, 202, 236);   //悬浮按钮颜色
            Color colorForeBack = Color.FromArgb(80, 186, 228);   //选中及按下按钮颜色
            btn_chapter.Location = new System.Drawing.Point(0, yPos + height * index);
            // The row index follows a two-character prefix; chkTitle_CheckedChanged parses it back
            // from here.
            btn_chapter.Name = "章节" + index.ToString();
            // The width is read from the panel at creation, so buttons built before a resize keep
            // the old width.
            btn_chapter.Size = new System.Drawing.Size(this.Width, height);
            //公共样式
            btn_chapter.StateCommon.Back.Color1 = colorTransparent;
            btn_chapter.StateCommon.Back.Color2 = colorTransparent;
            btn_chapter.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            btn_chapter.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            btn_chapter.StateCommon.Border.Rounding = 1;
            btn_chapter.StateCommon.Content.Padding = new System.Windows.Forms.Padding(-1, -1, -1, 5);
            //字体样式
            btn_chapter.StateCommon.Content.ShortText.Color1 = Color.Black;
            btn_chapter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btn_chapter.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            btn_chapter.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            //未选中状态
            btn_chapter.StateNormal.Back.Color1 = colorTransparent;
            btn_chapter.StateNormal.Back.Color2 = colorTransparent;
            //未选中按下状态
            btn_chapter.StatePressed.Back.Color1 = colorForeBack;
            btn_chapter.StatePressed.Back.Color2 = colorForeBack;
            btn_chapter.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
            //未选中悬浮状态
            btn_chapter.StateTracking.Back.Color1 = colorBack;
            btn_chapter.StateTracking.Back.Color2 = colorBack;
            btn_chapter.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
            btn_chapter.StateTracking.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            btn_chapter.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            btn_chapter.StateTracking.Border.Rounding = 1;
            //选中状态
            btn_chapter.StateCheckedNormal.Back.Color1 = colorForeBack;
            btn_chapter.StateCheckedNormal.Back.Color2 = colorForeBack;
            btn_chapter.StateCheckedNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
            btn_chapter.StateCheckedNormal.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            btn_chapter.StateCheckedNormal.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            btn_chapter.StateCheckedNormal.Border.Rounding = 1;
            //选中按下状态
            btn_chapter.StateCheckedPressed.Back.Color1 = colorForeBack;
            btn_chapter.StateCheckedPressed.Back.Color2 = colorForeBack;
            btn_chapter.StateCheckedPressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
            btn_chapter.StateCheckedPressed.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            btn_chapter.StateCheckedPressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            btn_chapter.StateCheckedPressed.Border.Rounding = 1;
            //选中悬浮状态
            btn_chapter.StateCheckedTracking.Back.Color1 = colorForeBack;
            btn_chapter.StateCheckedTracking.Back.Color2 = colorForeBack;
            btn_chapter.StateCheckedTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.QuarterPhase;
            btn_chapter.StateCheckedTracking.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            btn_chapter.StateCheckedTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            btn_chapter.StateCheckedTracking.Border.Rounding = 1;
            btn_chapter.TabStop = false;
            // The same prefix is added by UpdateChapterName and removed by SelectedChapterName, so
            // all three must use identical text.
            btn_chapter.Values.Text = "章节标题：" + chaptername;
            // The chapter id in Tag is what SelectedChapterId, UpdateChapterName and LoadChapter
            // match against.
            btn_chapter.Tag = chapterId;
            // Adding the button to Controls shows it. Adding it to chkSet makes it exclusive with
            // the others. The handler is attached last.
            this.Controls.Add(btn_chapter);
            chkSet.CheckButtons.Add(btn_chapter);
            btn_chapter.CheckedChanged += new EventHandler(chkTitle_CheckedChanged);
            return btn_chapter;
        }
        /// <summary>
        /// 现在chkSet中的任意章节按钮被选中时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTitle_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for both checking and unchecking, but only the newly checked button goes on to
            // raise the event.
            if (_isCheckAuto) return; try
            {
                KryptonCheckButton cur = sender as KryptonCheckButton;
                if (cur == null) return;
                if (cur.Checked)
                {
                    // Name is "章节" plus the index, so Substring(2) leaves the digits, e.g. "章节3"
                    // gives 3. A parse failure jumps to the empty catch, and then
                    // SelectedIndexChanged is not raised.
                    int.Parse(cur.Name.Substring(2));
                    chkbtn_old = cur;
                    // The panel, not the button, is passed as sender, along with the button's own
                    // EventArgs.
                    if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 用试卷的章节表（ichapterid 章节编号、cchptitle 标题）建立章节按钮
        /// </summary>
        public void SetDataSource(DataTable tblchapter)
        {
            // The table is stored before building so that LoadChapter can repeat the build later.
            _tblChapter = tblchapter;
            chkSet.CheckButtons.Clear();
            this.Controls.Clear();
            int index = 0;
            foreach (DataRow dr in tblchapter.Rows)
            {
                // Unlike FillChapterList, this leaves no button checked; the caller or LoadChapter
                // chooses one.
                BuildTitleButton(index, 0, TALVITOR.Utility.TypeConvert.ToString(dr["cchptitle"]), TALVITOR.Utility.TypeConvert.ToInt(dr["ichapterid"]));
                index++;
            }
        }

        /// <summary>
        /// 用 SetDataSource 给出的章节表重新建立章节按钮，并选中 chapterId 的章节（没有时选中第一个）
        /// </summary>
        public void LoadChapter(int chapterId)
        {
            // Without an earlier SetDataSource there is nothing to rebuild, and the panel is left
            // as it is.
            if (_tblChapter == null)
                return;
            // Rebuilding recreates the buttons from the stored table, so names changed through
            // UpdateChapterName are replaced by the table's titles.
            SetDataSource(_tblChapter);
            foreach (KryptonCheckButton btn in chkSet.CheckButtons)
            {
                if (TALVITOR.Utility.TypeConvert.ToInt(btn.Tag) == chapterId)
                {
                    // Checking the button here raises SelectedIndexChanged through its
                    // CheckedChanged handler.
                    chkSet.CheckedButton = btn;
                    return;
                }
            }
            // An id with no matching button, e.g. 0, falls back to the first button. An empty
            // table leaves nothing checked.
            if (chkSet.CheckButtons.Count > 0)
                chkSet.CheckedIndex = 0;
        }

        /// <summary>
        /// 选中章节的名称
        /// </summary>
        public string SelectedChapterName
        {
            // Returns the checked button's text with the title prefix removed, or an empty string
            // when nothing is checked.
            get { return chkSet.CheckedButton == null ? string.Empty : chkSet.CheckedButton.Text.Replace("章节标题：", ""); }
        }

        protected override void Dispose(bool disposing)
        {
            // chkSet was created inside components, so disposing the container disposes the check
            // set as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. AutoScroll lets buttons below the 361-pixel height scroll into view,
        /// which at 36 pixels per button starts after the tenth. BeginInit and EndInit wrap the
        /// check set's setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkSet = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chkSet)).BeginInit();
            this.SuspendLayout();
            // 
            // ChapterListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(196, 234, 250);
            this.Name = "ChapterListPanel";
            this.Size = new System.Drawing.Size(174, 361);
            ((System.ComponentModel.ISupportInitialize)(this.chkSet)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
