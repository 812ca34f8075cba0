/*
 * Lays out course tiles in a scrollable grid of fixed slots, reusing child controls across
 * reloads. LoadCourseList walks the rows of a course table, builds or refreshes one BuyCourseItem
 * per row through BuildByCourseItem, hides leftover children and, in my-course mode, appends the
 * add-course picture box after the last tile. Child index doubles as grid slot, so the add tile is
 * taken out before any layout pass and added back last. Removing an item through its event
 * compacts the grid and moves the add tile, while clicks on tiles and on the add tile go out
 * through the SelectCourse and AddCourse events.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using TALVITOR.Utility;
using System.Resources;
using System.Drawing.Text;
using System;
using System.Data;

namespace MellaZa.Forms
{
    /// <summary>
    /// 课程面板类
    /// </summary>
    public partial class BuyCoursePanel : UserControl
    {
        // 成员变量

        /// <summary>
        /// 面板中的项目个数
        /// </summary>
        private int _itemcount = 0;
        /// <summary>
        /// 列数
        /// </summary>
        private int _colCount = 3;
        /// <summary>
        /// 课程内容
        /// </summary>
        private DataTable _tblCourseList;
        /// <summary>
        /// 是否显示在我的课程列表
        /// </summary>
        private bool _isShowInMyCourse;
        /// <summary>
        /// 添加课程图片
        /// </summary>
        private PictureBox picAddCourse;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BuyCoursePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 列数
        /// </summary>
        [DefaultValue(3)]
        public int ColumnCount
        {
            get { return _colCount; }
            // No relayout happens here; the new count is used at the next LoadCourseList or
            // RefreshCourseList. It must be at least 1, since slot positions divide by it and zero
            // throws DivideByZeroException.
            set { _colCount = value; }
        }
        /// <summary>
        /// 课程个数
        /// </summary>
        [Browsable(false)]
        public int CourseCount
        {
            // Counts rows that produced an item in the last load, less any items removed since;
            // GetAddCourseLocation uses it as the add tile's slot.
            get { return _itemcount; }
        }
        /// <summary>
        /// 加载课程内容
        /// </summary>
        /// <param name="tblCourseList">课程列表</param>
        /// <param name="isShowInMyCourse">是否显示到我的课程</param>
        public void LoadCourseList(DataTable tblCourseList, bool isShowInMyCourse)
        {
            // The add tile is taken out first so that course items occupy child indices from 0
            // upward, which BuildByCourseItem relies on when it reuses Controls[index].
            if (picAddCourse != null && this.Controls.Contains(picAddCourse))
                this.Controls.Remove(picAddCourse);
            // index ends as the last slot filled, or -1 for an empty table, and bounds the hiding
            // loop below.
            int index = -1;
            Image courseImage;
            Random rd;
            int colorID;
            _itemcount = 0;
            foreach (DataRow dr in tblCourseList.Rows)
            {
                if (dr[Global.DBField_CourseImage] != System.DBNull.Value)
                {
                    courseImage = ImageHelper.ByteArrayToImage((byte[])dr[Global.DBField_CourseImage]);
                }
                else
                {
                    // Rows without a stored image get one of five placeholder resources, chosen by
                    // rd.Next(0, 5), which returns 0 to 4, with the course name painted onto it.
                    rd = new Random();
                    colorID = rd.Next(0, 5);
                    courseImage = (Image)MellaZa.Properties.Resources.ResourceManager.GetObject("bigcourse" + colorID.ToString());
                    DrawImageText(courseImage, TypeConvert.ToString(dr[Global.DBField_CourseName]));
                }
                // Pre-increment gives the first row slot 0, the second slot 1, and so on.
                BuyCourseItem ctl = BuildByCourseItem(TypeConvert.ToInt(dr[Global.DBField_CourseId]), TypeConvert.ToString(dr[Global.DBField_CourseName]), courseImage, TypeConvert.ToInt(dr[Global.DBField_RetailPrice]), TypeConvert.ToInt(dr["FactPrice"]), TypeConvert.ToInt(dr[Global.DBField_BuyCount]), TypeConvert.ToBool(dr[Global.DBField_AllowTest]), ++index);
                if (ctl == null)
                {
                    continue;
                }
                ctl.IsShowInMyCoursePanel = isShowInMyCourse;
                _itemcount++;
            }
            // Children past the last filled slot are left over from a longer earlier load; they
            // are hidden, not removed, so a later load can reuse them. With 5 children and 3 rows,
            // index is 2 and children 4 and 3 are hidden.
            int i = this.Controls.Count - 1;
            while (i > index)
            {
                this.Controls[i].Visible = false;
                i--;
            }
            // Added after the course items, so the add tile becomes the last child.
            if (isShowInMyCourse)
                BuildAddCourseItem();
            // Kept so RefreshCourseList can rebuild the same view.
            _tblCourseList = tblCourseList;
            _isShowInMyCourse = isShowInMyCourse;
        }

        /// <summary>
        /// 对添加课程图片进行初始化
        /// </summary>
        private void BuildAddCourseItem()
        {
            // Created once; later calls reuse the same box, so its event handlers are attached
            // only one time.
            if (picAddCourse == null)
            {
                picAddCourse = new PictureBox();
                picAddCourse.BackColor = System.Drawing.Color.Transparent;
                picAddCourse.Cursor = System.Windows.Forms.Cursors.Hand;
                picAddCourse.Image = global::MellaZa.Properties.Resources.addcourse0;
                picAddCourse.Location = new System.Drawing.Point(26, 23);
                picAddCourse.Name = "picAddCourse";
                picAddCourse.Size = new System.Drawing.Size(111, 111);
                picAddCourse.TabStop = false;
                picAddCourse.MouseLeave += new System.EventHandler(this.picAddCourse_MouseLeave);
                picAddCourse.Click += new System.EventHandler(this.picAddCourse_Click);
                picAddCourse.MouseEnter += new System.EventHandler(picAddCourse_MouseEnter);
                picAddCourse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAddCourse_MouseDown);
                picAddCourse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAddCourse_MouseUp);
            }
            // Recomputed on every call because the slot depends on _itemcount, the column count
            // and the current scroll.
            picAddCourse.Location = GetAddCourseLocation();
            picAddCourse.Visible = true;
            this.Controls.Add(picAddCourse);
        }
        /// <summary>
        /// 获取添加课程图片的位置
        /// </summary>
        /// <returns>位置</returns>
        private Point GetAddCourseLocation()
        {
            // The add tile takes the slot right after the last course. With 3 columns and 4
            // courses, i = 4 gives column 1, row 1, so unscrolled X = 10 + 1 * (330 + 5) = 345
            // and Y = 10 + (tile height + 10).
            int i = _itemcount;
            // With no courses the tile takes the first slot; returning early also avoids reading
            // Controls[0] through GetFirstItemHeight. Unlike other slots, this one ignores the
            // scroll offsets.
            if (i == 0)
            {

                return new System.Drawing.Point(10, 10);
            }
            int x, y;
            int width = 0;
            // Same width rule as BuildByCourseItem: one column stretches to the panel width,
            // otherwise tiles are 330 wide.
            if (_colCount == 1)
            {
                width = this.Width;
            }
            else
            {
                width = 330;
            }
            x = i % _colCount;
            y = i / _colCount;
            // The row pitch is the first child's height plus 10, matching the spacing of the
            // course rows.
            return new System.Drawing.Point((10 + (x * (width + 5))) - this.HorizontalScroll.Value, (10 + y * (GetFirstItemHeight + 10)) - this.VerticalScroll.Value);
        }
        /// <summary>
        /// 对课程内容进行绘图
        /// </summary>
        /// <param name="img">图片对象</param>
        /// <param name="cellText">绘制的文字</param>
        private void DrawImageText(Image img, string cellText)
        {
            // NoClip lets glyphs overhang the layout rectangle; myStringFormat copies only these
            // flags, without the centering set next, and is used for measuring.
            StringFormat format = new StringFormat(StringFormatFlags.NoClip);
            StringFormat myStringFormat = new StringFormat(format.FormatFlags);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            Font font = new Font("Arial", 14, FontStyle.Bold);
            // The text area leaves 2 pixels at each side and 29 pixels of height out of the image.
            int width = img.Width - 4;
            int height = img.Height - 29;
            int stringWidth = 0;
            int stringHeight = 0;
            Graphics grp = Graphics.FromImage(img);

            try
            {
                grp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                grp.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                grp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // With this overload the two out values are the number of characters that fit and
                // the number of lines filled, so stringWidth is a character count, not a width.
                grp.MeasureString(cellText, font, new SizeF(width, height), myStringFormat, out stringWidth, out stringHeight);
                // Shrinks the font in steps of 2 until the whole name fits or the size falls below
                // 8: 14, 12, 10, 8, then 6 at most, since a size of 8 still passes the test.
                while (stringWidth < cellText.Length && font.Size >= 8)
                {
                    font = new Font(font.FontFamily, font.Size - 2, FontStyle.Bold);
                    grp.MeasureString(cellText, font, new SizeF(width, height), myStringFormat, out stringWidth, out stringHeight);
                }
                format.FormatFlags = myStringFormat.FormatFlags;
                // Draws white text centered in a box starting at (2, 4), 5 pixels taller than the
                // measured area; the image itself is changed, so the caller's Image carries the
                // text.
                grp.DrawString(cellText, font, new SolidBrush(Color.White), new RectangleF(2, 4, width, height + 5), format);
                grp.Flush();
            }
            finally
            {
                // The Graphics wraps the image, so it is disposed here even if measuring or
                // drawing throws.
                if (grp != null)
                {
                    grp.Dispose();
                    grp = null;
                }
            }
        }
        /// <summary>
        /// 取得第一个项目高度
        /// </summary>
        private int GetFirstItemHeight
        {
            get
            {
                // Uses the first child's height for every row; the add tile is removed before each
                // layout pass, so this child is a course item. It throws if there are no children.
                return this.Controls[0].Height;
            }
        }
        /// <summary>
        /// 刷新显示
        /// </summary>
        public void RefreshCourseList()
        {
            // Does nothing before the first LoadCourseList; afterwards it repeats it with the same
            // table and mode, recomputing widths and positions.
            if (_tblCourseList != null)
                LoadCourseList(_tblCourseList, _isShowInMyCourse);
        }

        /// <summary>
        /// 构造课程项目类
        /// </summary>
        /// <param name="courseId">课程ID</param>
        /// <param name="courseName">课程名称</param>
        /// <param name="courseImage">课程图片</param>
        /// <param name="retailprice">市场价</param>
        /// <param name="factprice">实际价</param>
        /// <param name="hadbuy">报名人数</param>
        /// <param name="allowTest">是否允许答题</param>
        /// <param name="index">位置</param>
        /// <returns>项目类</returns>
        private BuyCourseItem BuildByCourseItem(int courseId, string courseName, Image courseImage, int retailprice, int factprice, int hadbuy, bool allowTest, int index)
        {
            BuyCourseItem ctl = null;
            bool isNew = false;
            // Child index equals grid slot: a slot beyond the current children gets a new item,
            // otherwise the existing child there is reused and overwritten.
            if (this.Controls.Count <= index)
            {
                ctl = new BuyCourseItem();
                isNew = true;
            }
            else
            {
                ctl = this.Controls[index] as BuyCourseItem;
            }
            ctl.CourseId = courseId;
            ctl.CourseName = courseName;
            ctl.CourseImage = courseImage;
            ctl.RetailPrice = retailprice;
            ctl.TotalPrice = factprice;
            ctl.HadBuy = hadbuy;
            ctl.AllowTest = allowTest;
            // Row and column come from the slot; with 3 columns, slot 5 is row 1, column 2, so the
            // item sits at X = 10 + 2 * (330 + 5) = 680 and Y = 10 + (height + 10) before
            // scrolling.
            int y = index / _colCount;
            int x = index % _colCount;
            if (_colCount == 1)
            {
                ctl.Width = this.Width;
            }
            else
            {
                ctl.Width = 330;
            }
            // The scroll offsets are subtracted because Location is measured in the scrolled client
            // area. Without them, a reload while the panel is scrolled would place tiles away from
            // the grid.
            ctl.Location = new System.Drawing.Point(10 + x * (ctl.Width + 5) - this.HorizontalScroll.Value, 10 + y * (ctl.Height + 10) - this.VerticalScroll.Value);
            // Handlers are attached only to newly created items, so reused items are not
            // subscribed twice.
            if (isNew)
            {
                this.Controls.Add(ctl);
                ctl.AfterRemoveMyCourseItem += new System.EventHandler(ctl_AfterRemoveMyCourseItem);
                ctl.SelectCourse += new System.EventHandler(ctl_SelectCourse);
            }
            else
            {
                // A reused item may have been hidden by an earlier, shorter load.
                ctl.Visible = true;
            }
            return ctl;
        }

        /// <summary>
        /// 当课程的已学习的项目全部课程被移走，那么该类的内容位置将全部往前移动
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void ctl_AfterRemoveMyCourseItem(object sender, EventArgs e)
        {
            try
            {
                BuyCourseItem bci = sender as BuyCourseItem;
                if (bci == null)
                {
                    return;
                }
                // The add tile is removed so that only course items are laid out again and it can
                // be placed after the new last course.
                if (picAddCourse != null && this.Controls.Contains(picAddCourse))
                {
                    this.Controls.Remove(picAddCourse);
                }
                // The item is only taken out of Controls; the children after it shift down one
                // index.
                this.Controls.Remove(bci);
                int i = 0;
                Control ctl;
                // Each visible child is placed at the slot equal to its new index, closing the
                // gap. After LoadCourseList the visible items precede the hidden leftovers, so
                // their indices stay contiguous.
                while (i < this.Controls.Count)
                {
                    if (this.Controls[i].Visible)
                    {
                        ctl = this.Controls[i];
                        int x, y;
                        y = i / _colCount;
                        x = i % _colCount;
                        if (_colCount == 1)
                        {
                            ctl.Width = this.Width;
                        }
                        else
                        {
                            ctl.Width = 330;
                        }
                        // Less the scroll offsets, as in BuildByCourseItem.
                        ctl.Location = new System.Drawing.Point((10 + (x * (ctl.Width + 5))) - this.HorizontalScroll.Value, (10 + y * (ctl.Height + 10)) - this.VerticalScroll.Value);
                    }
                    i++;
                }
                // One fewer course moves the add tile back one slot; with 3 columns and 4 courses
                // it goes from slot 4 to slot 3, the start of row 1.
                _itemcount -= 1;
                BuildAddCourseItem();
            }
            catch
            {

            }
        }
        #region 添加课程项目代码
        /// <summary>
        /// 添加课程
        /// </summary>
        public event EventHandler AddCourse;
        /// <summary>
        /// 点击添加课程图片
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void picAddCourse_Click(object sender, EventArgs e)
        {
            // The panel itself is sent as sender, not the picture box.
            if (AddCourse != null)
                AddCourse(this, e);
        }
        /// <summary>
        /// 鼠标进入后，更换鼠标滑过的图片
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void picAddCourse_MouseEnter(object sender, EventArgs e)
        {
            // addcourse2 is the hover image, addcourse1 the pressed one and addcourse0 the normal
            // one.
            picAddCourse.Image = global::MellaZa.Properties.Resources.addcourse2;
        }
        /// <summary>
        /// 鼠标离开后，更换原来的图片
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void picAddCourse_MouseLeave(object sender, EventArgs e)
        {
            picAddCourse.Image = global::MellaZa.Properties.Resources.addcourse0;
        }
        /// <summary>
        /// 鼠标弹起，弹到对应的图片
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void picAddCourse_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button leaves the pointer over the tile, so it returns to the hover
            // image rather than the normal one.
            picAddCourse.Image = global::MellaZa.Properties.Resources.addcourse2;
        }
        /// <summary>
        /// 鼠标按下，显示对应的图片
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void picAddCourse_MouseDown(object sender, MouseEventArgs e)
        {
            picAddCourse.Image = global::MellaZa.Properties.Resources.addcourse1;
        }
        #endregion
        #region 选择课程
        /// <summary>
        /// 选择课程（sender 为所点击的课程项目）
        /// </summary>
        public event EventHandler SelectCourse;
        /// <summary>
        /// 点击课程项目
        /// </summary>
        /// <param name="sender">课程项目</param>
        /// <param name="e">参数</param>
        private void ctl_SelectCourse(object sender, EventArgs e)
        {
            // Unlike AddCourse, the clicked BuyCourseItem is forwarded as sender, so subscribers
            // can read its course fields.
            if (SelectCourse != null)
                SelectCourse(sender, e);
        }
        #endregion
    }
}
