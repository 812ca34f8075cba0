using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MellaZa.Forms
{
    /// <summary>
    /// 课程项目类（课程面板中的一个课程）
    /// </summary>
    public partial class BuyCourseItem : UserControl
    {
        // 成员变量

        /// <summary>
        /// 课程ID
        /// </summary>
        private int _courseId;
        /// <summary>
        /// 市场价
        /// </summary>
        private int _retailPrice;
        /// <summary>
        /// 实际价
        /// </summary>
        private int _totalPrice;
        /// <summary>
        /// 报名人数
        /// </summary>
        private int _hadBuy;
        /// <summary>
        /// 是否允许答题
        /// </summary>
        private bool _allowTest;
        /// <summary>
        /// 是否显示在我的课程列表
        /// </summary>
        private bool _isShowInMyCoursePanel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BuyCourseItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 课程ID
        /// </summary>
        [Browsable(false)]
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        /// <summary>
        /// 课程名称
        /// </summary>
        [Browsable(false)]
        public string CourseName
        {
            get { return lblCourseName.Values.Text; }
            set { lblCourseName.Values.Text = value; }
        }
        /// <summary>
        /// 课程图片
        /// </summary>
        [Browsable(false)]
        public Image CourseImage
        {
            get { return picCourse.Image; }
            set { picCourse.Image = value; }
        }
        /// <summary>
        /// 市场价
        /// </summary>
        [Browsable(false)]
        public int RetailPrice
        {
            get { return _retailPrice; }
            set
            {
                _retailPrice = value;
                lblRetailPrice.Values.Text = "原价：￥" + value.ToString();
                // The strikeout retail price shows only for a discount outside the my-course
                // panel. Retail 200 with total 150 shows it, and equal prices hide it.
                lblRetailPrice.Visible = !_isShowInMyCoursePanel && value > _totalPrice;
            }
        }
        /// <summary>
        /// 实际价
        /// </summary>
        [Browsable(false)]
        public int TotalPrice
        {
            get { return _totalPrice; }
            set
            {
                // Any value of 0 or less is shown as free, not only 0.
                _totalPrice = value;
                // 实际价为 0 的课程是免费课程
                lblTotalPrice.Values.Text = value > 0 ? "￥" + value.ToString() : "免费";
                // The same rule is recomputed here, so RetailPrice and TotalPrice can be set in
                // either order.
                lblRetailPrice.Visible = !_isShowInMyCoursePanel && _retailPrice > value;
            }
        }
        /// <summary>
        /// 报名人数
        /// </summary>
        [Browsable(false)]
        public int HadBuy
        {
            get { return _hadBuy; }
            set
            {
                _hadBuy = value;
                lblHadBuy.Values.Text = value.ToString() + "人已报名";
            }
        }
        /// <summary>
        /// 是否允许答题（允许时显示可试用）
        /// </summary>
        [Browsable(false)]
        public bool AllowTest
        {
            get { return _allowTest; }
            set
            {
                _allowTest = value;
                lblAllowTest.Visible = value;
            }
        }
        /// <summary>
        /// 是否显示在我的课程列表（我的课程不显示价格）
        /// </summary>
        [Browsable(false)]
        public bool IsShowInMyCoursePanel
        {
            get { return _isShowInMyCoursePanel; }
            set
            {
                _isShowInMyCoursePanel = value;
                lblTotalPrice.Visible = !value;
                // Leaving my-course mode brings the retail price back by the same discount rule.
                // The enrolment count stays visible in both modes.
                lblRetailPrice.Visible = !value && _retailPrice > _totalPrice;
            }
        }

        #region 事件
        /// <summary>
        /// 选择课程（点击课程图片、名称或项目）
        /// </summary>
        public event EventHandler SelectCourse;
        /// <summary>
        /// 课程从我的课程中移走后
        /// </summary>
        public event EventHandler AfterRemoveMyCourseItem;
        /// <summary>
        /// 点击课程
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void BuyCourseItem_Click(object sender, EventArgs e)
        {
            // The sender is always this control, even when the click came from the picture or the
            // name label.
            if (SelectCourse != null)
                SelectCourse(this, e);
        }
        /// <summary>
        /// 鼠标进入后，显示项目边框颜色
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void BuyCourseItem_MouseEnter(object sender, EventArgs e)
        {
            // The picture and name label also call this, so hovering over them keeps the
            // highlight. The price and enrolment labels are not wired, so moving onto them clears
            // it.
            this.BackColor = Color.FromArgb(237, 242, 246);
        }
        /// <summary>
        /// 鼠标离开后，恢复原来的颜色
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">参数</param>
        private void BuyCourseItem_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
        }
        #endregion
    }
}
