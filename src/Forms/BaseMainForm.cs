/*
 * Gives a borderless Krypton form a self-drawn title bar with background images, right-aligned
 * close, maximize and minimize buttons, optional option, setting and user buttons, and an icon
 * with title text. OnPaintBackground places each button from the right edge and stores where it
 * was drawn. OnMouseMove hit-tests the pointer against those stored places, sets one hover flag,
 * changes the cursor and asks for repaints. OnMouseDown and OnMouseUp combine the hover flags with
 * a shared pressed flag to draw pressed images, raise the click events and run close, minimize,
 * maximize/restore or the virtual hooks. Maximizing only resizes the form to the primary screen's
 * working area, and dragging the title or border is handed to system commands.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using ComponentFactory.Krypton.Toolkit;
using System.Runtime.InteropServices;
using System.Collections;
using System.ComponentModel;
using MellaZa;

namespace MellaZa.Forms
{
    /// <summary>
    /// 所有窗体的基类，提供自绘的标题栏和按钮
    /// </summary>
    public class BaseMainForm : KryptonForm
    {
        /// <summary>
        /// Button images in use. The first five are set once by SetFromButtonBitmap in the
        /// constructor, with the key color passed there made transparent. DrawSettingButton draws
        /// nothing while settingBitmap is null.
        /// </summary>
        private Bitmap closeBitmap;
        private Bitmap minBitmap;
        private Bitmap maxBitmap;
        private Bitmap optionBitmap;
        private Bitmap userBitmap;
        private Bitmap settingBitmap;

        /// <summary>
        /// Each Location/Size pair holds where a button was last drawn and its image size.
        /// OnMouseMove hit-tests against these pairs, so a button's hot area follows the latest
        /// paint, not the current width. Until the first paint every location is the origin.
        /// </summary>
        private Point CloseBitmapLocation = new Point();
        private Size CloseBitmapSize;

        private Point MinBitmapLocation = new Point();
        private Size MinBitmapSize;

        private Point MaxBitmapLocation = new Point();
        private Size MaxBitmapSize;

        private Point OptionBitmapLocation = new Point();
        private Size OptionBitmapSize;

        private Point UserBitmapLocation = new Point();
        private Size UserBitmapSize;

        private Point SettingBitmapLocation = new Point();
        private Size SettingBitmapSize;

        /// <summary>
        /// TitleRectangle grown by 2 px above and below. Both are set together, once, in
        /// CalculateMouseRectangles.
        /// </summary>
        private Rectangle RealTitleRectangle;
        private Rectangle WorkAreaRectangle = new Rectangle();

        /// <summary>
        /// DrawText draws with the normal color and font. CalculateMouseRectangles measures with
        /// the hover font. Both fonts default to 12 pixels.
        /// </summary>
        private Color normalTitleColor = Color.White;
        private Color hoverTitleColor = Color.FromArgb(255, 0, 0);
        private Font normalTitleFont = new Font("黑体", 12, GraphicsUnit.Pixel);
        private Font hoverTitleFont = new Font("黑体", 12, GraphicsUnit.Pixel);

        //各按钮的鼠标状态
        private bool bIsMouseOverClose;
        /// <summary>
        /// OnMouseMove keeps at most one of these flags true at a time: one button, the title or
        /// the border. OnMouseDown and OnMouseUp read them to decide what was pressed.
        /// </summary>
        private bool bIsMouseOverMin;
        private bool bIsMouseOverMax;
        private bool bIsMouseOverOption;
        private bool bIsMouseOverUser;
        private bool bIsMouseOverSetting;
        private bool bIsMouseOverBorder;

        private bool bIsMouseOverTitle;

        /// <summary>
        /// Shared pressed flag, set in OnMouseDown and cleared in OnMouseUp. The draw methods pair
        /// it with a hover flag to choose the pressed image. OnMouseMove uses it to start a drag
        /// from the title or border.
        /// </summary>
        protected bool bIsMouseDown;

        /// <summary>
        /// Bounds saved just before an emulated maximize. They are put back when the max button or
        /// the WindowState setter returns to Normal. The constructor gives them their first values.
        /// </summary>
        Size tmpFormSize;
        Point tmpLocaltion;

        protected int ShowTitleBackgroundImageMode = 0;
        /// <summary>
        /// When false, DrawText draws neither the icon nor the title text.
        /// </summary>
        private bool bDrawTitle = true;
        private bool bHasOptionMenu = false;

        /// <summary>
        /// Logical state returned by WindowState. It can read Maximized while base.WindowState is
        /// Normal, because maximizing here only moves and resizes the form.
        /// </summary>
        private System.Windows.Forms.FormWindowState _windowstate = FormWindowState.Normal;
        /// <summary>
        /// Logical border style. The real base style stays None from the constructor, and this
        /// value only steers cursors, resizing and moving in OnMouseMove and MoveWindows.
        /// </summary>
        private System.Windows.Forms.FormBorderStyle _formborderstyle = FormBorderStyle.Sizable;

        /// <summary>
        /// 标题栏的显示范围。
        /// </summary>
        public Rectangle TitleRectangle = new Rectangle();

        /// <summary>
        /// When false, the title rectangle is never hit-tested, so title hover, TitleClick and
        /// dragging by the title are all off.
        /// </summary>
        public bool TitleClickable = true;

        /// <summary>
        /// Each flag gates hit-testing of its button in OnMouseMove. Min and max also need
        /// MinimizeBox and MaximizeBox. The FormBorderStyle setter clears MinClickable and
        /// MaxClickable for the fixed styles.
        /// </summary>
        public bool CloseClickable = true;
        public bool MinClickable = true;
        public bool MaxClickable = true;

        private System.ComponentModel.IContainer components;

        public bool EnableSelectionRectangle = true;

        /// <summary>
        /// Lets BaseMainForm_Paint compute the title rectangles on the first Paint event only.
        /// </summary>
        private bool isfirstshow = true;

        [DefaultValue(true)]
        public bool DrawTitle
        {
            get
            {
                return bDrawTitle;
            }
            set
            {
                bDrawTitle = value;
            }
        }

        /// <summary>
        /// When true, OnPaintBackground draws the option, setting and user buttons, and OnMouseMove
        /// hit-tests them.
        /// </summary>
        [DefaultValue(false)]
        public bool HasOptionMenu
        {
            get
            {
                return bHasOptionMenu;
            }
            set
            {
                bHasOptionMenu = value;
            }
        }

        /// <summary>
        /// Hides Form.WindowState, so only code typed as BaseMainForm or a subclass reaches this
        /// property; a Form reference gets the base property. Reading it returns the logical state.
        /// </summary>
        public new FormWindowState WindowState
        {
            get
            {
                return _windowstate;
            }
            set
            {
                FormWindowState oldState = _windowstate;
                _windowstate = value;

                // Maximize is emulated. The real window is set to Normal, the current bounds are
                // saved, and the form is moved to (0, 0) and sized to the primary screen's working
                // area. The method returns before base.WindowState is set. Example: a 1920x1080
                // screen with a 40 px taskbar at the bottom gives 1920x1040.
                if (value == FormWindowState.Maximized)
                {
                    base.WindowState = FormWindowState.Normal;
                    tmpFormSize = this.Size;
                    tmpLocaltion = Location;
                    Location = new Point(0, 0);
                    this.Size = Screen.PrimaryScreen.WorkingArea.Size;
                    return;
                }

                // Only a change from Maximized to Normal restores the saved bounds. Minimized is
                // passed to the base, and _windowstate stays Minimized until OnSizeChanged sees
                // the window come back.
                if (oldState == FormWindowState.Maximized && value == FormWindowState.Normal)
                {
                    Size = tmpFormSize;
                    Location = tmpLocaltion;
                }
                base.WindowState = value;
            }
        }

        /// <summary>
        /// Hides Form.FormBorderStyle and hides itself from the editor. The value is stored but
        /// never passed to the base, so the native frame stays None.
        /// </summary>
        [ EditorBrowsable( EditorBrowsableState.Never )]
        public new FormBorderStyle FormBorderStyle
        {
            get
            {
                return _formborderstyle;
            }
            set
            {
                //当窗体的边框样式设为单一固定时，则禁用最大最小化按钮。
                if ((value == FormBorderStyle.FixedSingle) || (value == FormBorderStyle.FixedDialog))
                {
                    MinClickable = false;
                    MaxClickable = false;
                }
                // Nothing here sets MinClickable or MaxClickable back to true, so they stay false
                // after a later change to another style.
                _formborderstyle = value;
            }
        }

        /// <summary>
        /// OnMouseUp raises each event before its built-in action: CloseClick before Close,
        /// MinClick before minimizing, MaxClick before the toggle. TitleClick is raised alone when
        /// the button is released over the title.
        /// </summary>
        public event EventHandler CloseClick;
        public event EventHandler MaxClick;
        public event EventHandler MinClick;
        public event EventHandler TitleClick;

        /// <summary>
        /// user32 import, called by ShowBound.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern long SetWindowPos(IntPtr hwnd, int hWndInsertAfter, int X, int y, int cx, int cy, int wFlagslong);

        /// <summary>
        /// Removes the native frame and control box, turns on double buffering and user painting,
        /// loads the button images, saves the first restore bounds and subscribes the Paint
        /// handler.
        /// </summary>
        public BaseMainForm()
        {
            base.FormBorderStyle = FormBorderStyle.None;

            // this.WindowState reads the hidden property here, which is the _windowstate field
            // (Normal). base.WindowState is set back to that value after the Minimized assignment.
            FormWindowState p = this.WindowState;
            base.WindowState = FormWindowState.Minimized;
            ControlBox = false;
            DoubleBuffered = true;
            base.WindowState = p;

            // Sets the five normal-state images, with magenta as the transparent key.
            // GetButtonBitmap later returns these same objects for the unsuffixed names.
            SetFromButtonBitmap(MellaZa.Properties.Resources.btn_close_normal,
                MellaZa.Properties.Resources.btn_mini_normal,
                MellaZa.Properties.Resources.btn_max_normal,
                MellaZa.Properties.Resources.btn_option_normal,
                MellaZa.Properties.Resources.btn_user_normal,
                Color.FromArgb(255, 0, 255));

            // First restore bounds, so a restore before any maximize returns to the size and
            // location at construction.
            tmpFormSize = Size;
            tmpLocaltion = Location;

            // UserPaint and AllPaintingInWmPaint send all drawing through the paint handlers
            // inside WM_PAINT. OnPaintBackground depends on this to draw the whole frame itself.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BaseMainForm_Paint);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BaseMainForm_Paint(object sender, PaintEventArgs e)
        {
            // Measuring the title needs a Graphics, so the first Paint event is used. Later
            // resizes keep the rectangle computed at that moment.
            if (isfirstshow)
            {
                isfirstshow = false;
                CalculateMouseRectangles(e.Graphics);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnPaintBackground(PaintEventArgs pea)
        {
            // Draws in this order: top and bottom strips, resize grip, buttons, then icon and
            // title, so each later item paints over earlier ones. Any exception is caught and
            // ignored, which ends that paint pass at the failing step.
            try
            {
                base.OnPaintBackground(pea);
                Graphics grfx = pea.Graphics;
                grfx.PageUnit = GraphicsUnit.Pixel;

                Image top = MellaZa.Properties.Resources.top;
                // The top strip is stretched to the full width at its own height. The bottom strip
                // is inset 1 px from each side and from the bottom edge. Example: a 400x300 form
                // with a 30 px bottom image draws it at (1, 269), size 398x30.
                grfx.DrawImage(top, new Rectangle(0, 0, this.Width, top.Height));

                Image bottom = MellaZa.Properties.Resources.bottom;
                grfx.DrawImage(bottom, new Rectangle(1, this.Height - bottom.Height - 1, this.Width - 2, bottom.Height));

                Image sizeflag = MellaZa.Properties.Resources.sizeflag;
                // Grip image in the bottom-right corner, 1 px in from both edges.
                grfx.DrawImage(sizeflag, new Rectangle(this.Width - sizeflag.Width - 1, this.Height - sizeflag.Height - 1,
                    sizeflag.Width, sizeflag.Height));

                // Min and max are drawn together when either box is enabled. Only then are their
                // stored locations refreshed for hit-testing.
                if (this.MaximizeBox || this.MinimizeBox)
                {
                    DrawMinButton(grfx);
                    DrawMaxButton(grfx);
                }
                // Option, setting and user are laid out right to left, each to the left of the one
                // before.
                if (this.bHasOptionMenu)
                {
                    DrawOptionButton(grfx);
                    DrawSettingButton(grfx);
                    DrawUserButton(grfx);
                }
                // Close is drawn after the other buttons, so it paints over any image that
                // overlaps it.
                DrawCloseButton(grfx);

                DrawText(grfx);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setting any of the title color or font properties invalidates the form, so the next
        /// paint uses the new value.
        /// </summary>
        public Color NormalTitleColor
        {
            get
            {
                return normalTitleColor;
            }
            set
            {
                normalTitleColor = value;
                this.Invalidate();
            }
        }

        public Color HoverTitleColor
        {
            get
            {
                return hoverTitleColor;
            }
            set
            {
                hoverTitleColor = value;
                this.Invalidate();
            }
        }

        public Font NormalTitleFont
        {
            get
            {
                return normalTitleFont;
            }
            set
            {
                normalTitleFont = value;
                this.Invalidate();
            }
        }

        public Font HoverTitleFont
        {
            get
            {
                return hoverTitleFont;
            }
            set
            {
                hoverTitleFont = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Sets the window bounds through SetWindowPos, and does nothing once the form is disposed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowBound(int left, int top, int width, int height)
        {
            if (!this.IsDisposed)
            {
                SetWindowPos(this.Handle, -1, left, top, width, height, 16);
            }
        }

        /// <summary>
        /// Code holding a Form reference calls Form.Show directly and skips this refresh.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void Show()
        {
            // This hides Form.Show: it refreshes the working-area rectangle, repaints, and then
            // calls the base Show.
            WorkAreaRectangle = Screen.GetWorkingArea(WorkAreaRectangle);
            this.Invalidate();
            base.Show();
        }

        #region 重新指定各按钮图片

        /// <summary>
        /// 设置按钮的背景图片。
        /// </summary>
        /// <param name="closeBmp">关闭按钮的位图</param>
        /// <param name="minBmp">最小化按钮的位图</param>
        /// <param name="maxBmp">最大化按钮的位图</param>
        /// <param name="optionBmp">选项菜单按钮的位图</param>
        /// <param name="transparencyColor">位图透明色</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetFromButtonBitmap(Bitmap closeBmp, Bitmap minBmp, Bitmap maxBmp, Bitmap optionBmp, Bitmap userBitmap, Color transparencyColor)
        {
            // Stores the images and makes the key color transparent in each. A null argument
            // throws at its MakeTransparent call. The sizes taken here are both the drawn size and
            // the hit-test size of each button; SettingBitmapSize is not set and stays empty.
            this.closeBitmap = closeBmp;
            this.minBitmap = minBmp;
            this.maxBitmap = maxBmp;
            this.optionBitmap = optionBmp;
            this.userBitmap = userBitmap;

            this.closeBitmap.MakeTransparent(transparencyColor);
            this.minBitmap.MakeTransparent(transparencyColor);
            this.maxBitmap.MakeTransparent(transparencyColor);
            this.optionBitmap.MakeTransparent(transparencyColor);
            this.userBitmap.MakeTransparent(transparencyColor);

            CloseBitmapSize = new Size(this.closeBitmap.Width, this.closeBitmap.Height);
            MinBitmapSize = new Size(this.minBitmap.Width, this.minBitmap.Height);
            MaxBitmapSize = new Size(this.maxBitmap.Width, this.maxBitmap.Height);
            OptionBitmapSize = new Size(this.optionBitmap.Width, this.optionBitmap.Height);
            UserBitmapSize = new Size(this.userBitmap.Width, this.userBitmap.Height);
        }

        #region 控制、绘制各按钮图片的绘制。

        /// <summary>
        /// Maps an image name to a Bitmap. GetButtonBitmap creates it on first use.
        /// </summary>
        Hashtable htButtons;
        /// <summary>
        /// 获取按钮的图片
        /// </summary>
        /// <param name="btnname">按钮图片的名称</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Bitmap GetButtonBitmap(string btnname)
        {
            // Checks the cache first. On a miss, the switch picks the image, and the result is
            // cached, so every later request for the same name returns the same object. A name the
            // switch does not list is cached as null. The unsuffixed names resolve to the fields
            // at the first request, so changing those fields later does not change what is
            // returned.
            if (htButtons == null)
            {
                htButtons = new Hashtable();
            }

            if (htButtons.Contains(btnname))
            {
                return (Bitmap)htButtons[btnname];
            }

            Bitmap btn = null;

            #region 按指定的名称加载图片。
            switch (btnname)
            {
                case "closeb":
                    btn = this.closeBitmap;
                    break;
                case "closeb_down":
                    btn = MellaZa.Properties.Resources.btn_close_down;
                    break;
                case "closeb_highlight":
                    btn = MellaZa.Properties.Resources.btn_close_highlight;
                    break;
                case "maxb":
                    btn = this.maxBitmap;
                    break;
                case "maxb_down":
                    btn = MellaZa.Properties.Resources.btn_max_down;
                    break;
                case "maxb_highlight":
                    btn = MellaZa.Properties.Resources.btn_max_highlight;
                    break;
                case "minb":
                    btn = this.minBitmap;
                    break;
                case "minb_highlight":
                    btn = MellaZa.Properties.Resources.btn_mini_highlight;
                    break;
                case "minb_down":
                    btn = MellaZa.Properties.Resources.btn_mini_down;
                    break;
                case "restoreb":
                    btn = MellaZa.Properties.Resources.btn_restore_normal;
                    break;
                case "restoreb_highlight":
                    btn = MellaZa.Properties.Resources.btn_restore_highlight;
                    break;
                case "restoreb_down":
                    btn = MellaZa.Properties.Resources.btn_restore_down;
                    break;
                case "optionb":
                    btn = this.optionBitmap;
                    break;
                case "optionb_down":
                    btn = MellaZa.Properties.Resources.btn_option_down;
                    break;
                case "optionb_highlight":
                    btn = MellaZa.Properties.Resources.btn_option_highlight;
                    break;
                case "userb":
                    btn = this.userBitmap;
                    break;
                case "userb_down":
                    btn = MellaZa.Properties.Resources.btn_user_down;
                    break;
                case "userb_highlight":
                    btn = MellaZa.Properties.Resources.btn_user_highlight;
                    break;
                case "settingb":
                    btn = this.settingBitmap;
                    break;
            }
            #endregion

            htButtons.Add(btnname, btn);

            return btn;
        }

        /// <summary>
        /// 根据鼠标状态绘制关闭按钮。
        /// </summary>
        /// <param name="grfx"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawCloseButton(Graphics grfx)
        {
            if (this.closeBitmap == null)
            {
                return;
            }

            // Close sits 3 px from the right and top edges. Example: Width 400 with a 30 px wide
            // close image gives x = 367. Because OnMouseMove uses exclusive bounds, its hit area
            // is x 368 to 396.
            CloseBitmapLocation = new Point(this.Width - this.CloseBitmapSize.Width - 3, 3);

            Rectangle rect = new Rectangle(this.CloseBitmapLocation, this.CloseBitmapSize);
            // The source rectangle is the whole image from its origin, so the image is drawn at
            // its own size, unscaled.
            Rectangle imageRectangle = new Rectangle(new Point(0, 0), this.CloseBitmapSize);

            Bitmap b = null;
            // Pressed image when hovered and the pressed flag is set, highlight image when only
            // hovered, normal image otherwise.
            if (this.bIsMouseOverClose)//鼠标移入窗口的关闭按钮
            {
                if (this.bIsMouseDown)//点击
                {
                    b = GetButtonBitmap("closeb_down");
                }
                else//经过
                {
                    b = GetButtonBitmap("closeb_highlight");
                }
            }
            else//离开
            {
                b = GetButtonBitmap("closeb");
            }

            grfx.DrawImage(b, rect, imageRectangle, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 绘制最小化按钮，类似绘制关闭按钮。
        /// </summary>
        /// <param name="grfx"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawMinButton(Graphics grfx)
        {
            if (minBitmap == null)
            {
                return;
            }

            // Min sits to the left of both max and close. Example: Width 400 with three 30 px
            // images gives x = 400 - 90 - 3 = 307.
            MinBitmapLocation = new Point(this.Width - this.CloseBitmapSize.Width - this.MaxBitmapSize.Width - this.MinBitmapSize.Width - 3, 3);

            Rectangle rect = new Rectangle(this.MinBitmapLocation, this.MinBitmapSize);
            Rectangle imageRectangle = new Rectangle(new Point(0, 0), this.MinBitmapSize);

            Bitmap b = null;
            if (this.bIsMouseOverMin)//鼠标移入窗口的最小化按钮
            {
                if (this.bIsMouseDown)//点击
                {
                    b = GetButtonBitmap("minb_down");
                }
                else//经过
                {
                    b = GetButtonBitmap("minb_highlight");
                }
            }
            else
            {
                b = GetButtonBitmap("minb");
            }

            grfx.DrawImage(b, rect, imageRectangle, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 绘制最大化按钮，类似绘制关闭按钮。
        /// </summary>
        /// <param name="grfx"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawMaxButton(Graphics grfx)
        {
            if (this.maxBitmap == null)
            {
                return;
            }
            // While the real window is minimized, the max button is neither drawn nor moved.
            if (base.WindowState == FormWindowState.Minimized)
            {
                return;//如果界面最小化则不计算定位。
            }
            // Max sits directly left of close: 400 - 60 - 3 = 337 with 30 px images.
            MaxBitmapLocation = new Point(this.Width - this.CloseBitmapSize.Width - this.MaxBitmapSize.Width - 3, 3);

            Rectangle rect = new Rectangle(this.MaxBitmapLocation, this.MaxBitmapSize);
            Rectangle imageRectangle = new Rectangle(new Point(0, 0), this.MaxBitmapSize);

            Bitmap b = null;
            // The Normal logical state shows the maximize images. Any other state, Minimized
            // included, shows the restore images.
            if (_windowstate == FormWindowState.Normal)
            {
                if (this.bIsMouseOverMax)//经过
                {
                    if (this.bIsMouseDown)//点击
                    {
                        b = GetButtonBitmap("maxb_down");
                    }
                    else//经过
                    {
                        b = GetButtonBitmap("maxb_highlight");
                    }
                }
                else
                {
                    b = GetButtonBitmap("maxb");
                }
            }
            else
            {
                if (this.bIsMouseOverMax)
                {
                    if (this.bIsMouseDown)
                    {
                        b = GetButtonBitmap("restoreb_down");
                    }
                    else
                    {
                        b = GetButtonBitmap("restoreb_highlight");
                    }
                }
                else
                {
                    b = GetButtonBitmap("restoreb");
                }
            }

            grfx.DrawImage(b, rect, imageRectangle, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// 绘制选项菜单按钮
        /// </summary>
        /// <param name="grfx"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawOptionButton(Graphics grfx)
        {
            if (this.optionBitmap == null)
            {
                return;
            }

            // Option sits left of close, moved further left by the max and min widths when those
            // buttons are shown. With 30 px images and Width 400 that is 400 - 30 - 30 - 3 - 60 =
            // 277.
            int x = this.Width - this.CloseBitmapSize.Width - this.OptionBitmapSize.Width - 3;
            if (this.MaximizeBox || this.MinimizeBox)
            {
                x = x - this.MaxBitmapSize.Width - this.MinBitmapSize.Width;
            }
            OptionBitmapLocation = new Point(x, 3);

            Rectangle rect = new Rectangle(OptionBitmapLocation, OptionBitmapSize);
            Rectangle imageRectangle = new Rectangle(new Point(0, 0), this.OptionBitmapSize);

            Bitmap b = null;
            if (this.bIsMouseOverOption)//经过
            {
                if (this.bIsMouseDown)//点击
                {
                    b = GetButtonBitmap("optionb_down");
                }
                else//经过
                {
                    b = GetButtonBitmap("optionb_highlight");
                }
            }
            else
            {
                b = GetButtonBitmap("optionb");
            }

            grfx.DrawImage(b, rect, imageRectangle, GraphicsUnit.Pixel);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawSettingButton(Graphics grfx)
        {
            if (this.settingBitmap == null)
            {
                return;
            }

            // Setting sits left of option, with the same shift for max and min. An empty
            // SettingBitmapSize adds 0 to the sum.
            int x = this.Width - this.CloseBitmapSize.Width - this.OptionBitmapSize.Width - this.SettingBitmapSize.Width - 3;
            if (this.MaximizeBox || this.MinimizeBox)
            {
                x = x - this.MaxBitmapSize.Width - this.MinBitmapSize.Width;
            }
            SettingBitmapLocation = new Point(x, 3);

            Rectangle rect = new Rectangle(SettingBitmapLocation, SettingBitmapSize);
            Rectangle imageRectangle = new Rectangle(new Point(0, 0), this.SettingBitmapSize);

            Bitmap b = null;
            if (this.bIsMouseOverSetting)//经过
            {
                if (this.bIsMouseDown)//点击
                {
                    b = GetButtonBitmap("settingb_highlight");
                }
                else//经过
                {
                    b = GetButtonBitmap("settingb_down");
                }
            }
            else
            {
                b = GetButtonBitmap("settingb");
            }

            grfx.DrawImage(b, rect, imageRectangle, GraphicsUnit.Pixel);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DrawUserButton(Graphics grfx)
        {
            if (this.userBitmap == null)
            {
                return;
            }

            // User sits left of setting. With 30 px images, an empty setting size and max/min
            // shown: 400 - 30 - 30 - 0 - 30 - 3 - 60 = 247.
            int x = this.Width - this.CloseBitmapSize.Width - this.OptionBitmapSize.Width - this.SettingBitmapSize.Width - this.UserBitmapSize.Width - 3;
            if (this.MaximizeBox || this.MinimizeBox)
            {
                x = x - this.MaxBitmapSize.Width - this.MinBitmapSize.Width;
            }
            UserBitmapLocation = new Point(x, 3);

            Rectangle rect = new Rectangle(UserBitmapLocation, UserBitmapSize);
            Rectangle imageRectangle = new Rectangle(new Point(0, 0), this.UserBitmapSize);

            Bitmap b = null;
            if (this.bIsMouseOverUser)//经过
            {
                if (this.bIsMouseDown)//点击
                {
                    b = GetButtonBitmap("userb_down");
                }
                else//经过
                {
                    b = GetButtonBitmap("userb_highlight");
                }
            }
            else
            {
                b = GetButtonBitmap("userb");
            }

            grfx.DrawImage(b, rect, imageRectangle, GraphicsUnit.Pixel);
        }


        /// <summary>
        /// 绘制标题栏的图标和标题文本。
        /// </summary>
        /// <param name="grfx"></param>
        /// 
        protected void DrawText(Graphics grfx)
        {
            StringFormat strFmt;

            // Icon and text are drawn only when DrawTitle is true and Text is non-empty, so an
            // empty title also hides the icon.
            if (this.bDrawTitle)
            {
                if (this.Text != null && 0 != this.Text.Length)
                {
                    strFmt = new StringFormat();
                    strFmt.Alignment = StringAlignment.Near;
                    strFmt.LineAlignment = StringAlignment.Center;
                    strFmt.FormatFlags = StringFormatFlags.NoWrap;
                    strFmt.Trimming = StringTrimming.EllipsisCharacter;
                    // The icon goes into a 16x16 box at (5, 5). The text box starts at x 24, is
                    // 500 px wide and 25 px tall, holds one line centered vertically, and ends in
                    // an ellipsis when the text is too long. The text uses the normal color and
                    // font only.
                    Rectangle SizeRectangle = new Rectangle(new Point(5, 5), new Size(16, 16));

                    grfx.DrawIcon(this.Icon, SizeRectangle);

                    grfx.DrawString(this.Text, this.normalTitleFont, new SolidBrush(normalTitleColor), (RectangleF)new Rectangle(24, 0, 500, 25), strFmt);
                }
            }
        }
        #endregion


        /// <summary>
        /// 计算标题栏的矩形区域。
        /// </summary>
        /// <param name="grfx"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void CalculateMouseRectangles(Graphics grfx)
        {
            // TitleRectangle starts 5 px in and 1 px down, spans Width - 40 and is 200 px tall.
            // RealTitleRectangle is the same box grown 2 px at the top and bottom. Example: Width
            // 400 gives (5, 1, 360, 200) and (5, -1, 360, 204). The title box covers the button
            // row, and OnMouseMove tests the buttons first so they take priority.
            StringFormat strFmt;

            strFmt = new StringFormat();
            strFmt.Alignment = StringAlignment.Center;
            strFmt.LineAlignment = StringAlignment.Center;

            strFmt.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;

            TitleRectangle = new Rectangle(5, 1, this.Width - 40, 200);

            grfx.MeasureString(this.Text, hoverTitleFont, TitleRectangle.Width, strFmt);

            RealTitleRectangle = new Rectangle(TitleRectangle.Left, TitleRectangle.Top, TitleRectangle.Width, TitleRectangle.Height);
            RealTitleRectangle.Inflate(0, 2);
        }

        /// <summary>
        /// 显示选项菜单
        /// </summary>
        /// <param name="showLocation"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void ShowOptionMenu(Point showLocation)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseEnter(EventArgs ea)
        {
            // Repaints on entry so the images match the current flags.
            base.OnMouseEnter(ea);
            this.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(EventArgs ea)
        {
            // Leaving the form clears every hover flag and resets the cursor, so no button stays
            // highlighted. bIsMouseDown is left as it is.
            base.OnMouseLeave(ea);

            bIsMouseOverClose = false;
            bIsMouseOverTitle = false;
            bIsMouseOverMin = false;
            bIsMouseOverMax = false;
            bIsMouseOverOption = false;
            bIsMouseOverSetting = false;
            bIsMouseOverUser = false;
            bIsMouseOverBorder = false;
            Cursor = Cursors.Default;
            this.Invalidate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseMove(MouseEventArgs mea)
        {
            // Hit-test order: close, min, max, option, setting, user, the 4 px border band, the
            // title rectangle, then nothing. The first match wins, so the buttons are checked
            // before the border, and the border before the title. A repaint is requested only when
            // a flag turns on, or when the pointer leaves close, title or border.
            base.OnMouseMove(mea);

            bool repaint = false;

            //判断是否在关闭按钮区域内
            if ((mea.X > CloseBitmapLocation.X) && (mea.X < CloseBitmapLocation.X + CloseBitmapSize.Width)
                && (mea.Y > CloseBitmapLocation.Y) && (mea.Y < CloseBitmapLocation.Y + CloseBitmapSize.Height)
                && CloseClickable)
            {
                // State changes only on entering the button, so moving within it does no work.
                if (!bIsMouseOverClose)
                {
                    bIsMouseOverClose = true;
                    bIsMouseOverMax = false;
                    bIsMouseOverMin = false;
                    bIsMouseOverOption = false;
                    bIsMouseOverSetting = false;
                    bIsMouseOverUser = false;
                    bIsMouseOverTitle = false;
                    bIsMouseOverBorder = false;
                    this.Cursor = Cursors.Hand;

                    repaint = true;
                }
            }
            //判断是否在最小化按钮区域内
            else if ((mea.X > MinBitmapLocation.X) && (mea.X < MinBitmapLocation.X + MinBitmapSize.Width)
                && (mea.Y > MinBitmapLocation.Y) && (mea.Y < MinBitmapLocation.Y + MinBitmapSize.Height)
                && MinClickable && this.MinimizeBox)
            {
                // Min and max need their Clickable flag and the matching box property. Their
                // stored locations are current only while one of those boxes is shown.
                if (!bIsMouseOverMin)
                {
                    bIsMouseOverClose = false;
                    bIsMouseOverMax = false;
                    bIsMouseOverMin = true;
                    bIsMouseOverOption = false;
                    bIsMouseOverSetting = false;
                    bIsMouseOverUser = false;
                    bIsMouseOverTitle = false;
                    bIsMouseOverBorder = false;
                    this.Cursor = Cursors.Hand;

                    repaint = true;
                }
            }
            //判断是否在最大化按钮区域内
            else if ((mea.X > MaxBitmapLocation.X) && (mea.X < MaxBitmapLocation.X + MaxBitmapSize.Width)
                && (mea.Y > MaxBitmapLocation.Y) && (mea.Y < MaxBitmapLocation.Y + MaxBitmapSize.Height)
                && MaxClickable && this.MaximizeBox)
            {
                if (!bIsMouseOverMax)
                {
                    bIsMouseOverClose = false;
                    bIsMouseOverMax = true;
                    bIsMouseOverMin = false;
                    bIsMouseOverOption = false;
                    bIsMouseOverSetting = false;
                    bIsMouseOverUser = false;
                    bIsMouseOverTitle = false;
                    bIsMouseOverBorder = false;
                    Cursor = Cursors.Hand;

                    repaint = true;
                }
            }
            else if (bHasOptionMenu
                && (mea.X > OptionBitmapLocation.X) && (mea.X < OptionBitmapLocation.X + OptionBitmapSize.Width)
                && (mea.Y > OptionBitmapLocation.Y) && (mea.Y < OptionBitmapLocation.Y + OptionBitmapSize.Height))
            {
                if (!bIsMouseOverOption)
                {
                    bIsMouseOverClose = false;
                    bIsMouseOverMax = false;
                    bIsMouseOverMin = false;
                    bIsMouseOverOption = true;
                    bIsMouseOverSetting = false;
                    bIsMouseOverUser = false;
                    bIsMouseOverTitle = false;
                    bIsMouseOverBorder = false;
                    this.Cursor = Cursors.Hand;

                    repaint = true;
                }
            }
            else if (bHasOptionMenu
                && (mea.X > SettingBitmapLocation.X) && (mea.X < SettingBitmapLocation.X + SettingBitmapSize.Width)
                && (mea.Y > SettingBitmapLocation.Y) && (mea.Y < SettingBitmapLocation.Y + SettingBitmapSize.Height))
            {
                if (!bIsMouseOverSetting)
                {
                    bIsMouseOverClose = false;
                    bIsMouseOverMax = false;
                    bIsMouseOverMin = false;
                    bIsMouseOverOption = false;
                    bIsMouseOverSetting = true;
                    bIsMouseOverUser = false;
                    bIsMouseOverTitle = false;
                    bIsMouseOverBorder = false;
                    this.Cursor = Cursors.Hand;

                    repaint = true;
                }
            }
            else if (bHasOptionMenu
                && (mea.X > UserBitmapLocation.X) && (mea.X < UserBitmapLocation.X + UserBitmapSize.Width)
                && (mea.Y > UserBitmapLocation.Y) && (mea.Y < UserBitmapLocation.Y + UserBitmapSize.Height))
            {
                if (!bIsMouseOverUser)
                {
                    bIsMouseOverClose = false;
                    bIsMouseOverMax = false;
                    bIsMouseOverMin = false;
                    bIsMouseOverOption = false;
                    bIsMouseOverSetting = false;
                    bIsMouseOverUser = true;
                    bIsMouseOverTitle = false;
                    bIsMouseOverBorder = false;
                    this.Cursor = Cursors.Hand;

                    repaint = true;
                }
            }
            //判断是否在窗体边框上
            else if (mea.Y < 4 || mea.X < 4 || mea.Y > this.Height - 4 || mea.X > this.Width - 4)
            {
                // Resize cursors appear only for a Sizable logical style in the Normal state, with
                // corners matched before edges. In a 400x300 form, (398, 298) gives SizeNWSE,
                // (200, 2) gives SizeNS and (1, 150) gives SizeWE.
                if (_formborderstyle == FormBorderStyle.Sizable && _windowstate == FormWindowState.Normal)
                {
                    if (mea.Y < 4 && mea.X < 4)
                    {
                        Cursor = Cursors.SizeNWSE;
                    }
                    else if (mea.Y > this.Height - 4 && mea.X > this.Width - 4)
                    {
                        Cursor = Cursors.SizeNWSE;
                    }
                    else if (mea.Y < 4 && mea.X > this.Width - 4)
                    {
                        Cursor = Cursors.SizeNESW;
                    }
                    else if (mea.X < 4 && mea.Y > this.Height - 4)
                    {
                        Cursor = Cursors.SizeNESW;
                    }
                    else if (mea.Y < 4 || mea.Y > this.Height - 4)
                    {
                        Cursor = Cursors.SizeNS;
                    }
                    else
                    {
                        Cursor = Cursors.SizeWE;
                    }
                }

                // The border flag is set on every move here without a repaint. With the button
                // held, the move goes to MoveWindows, which resizes from this edge, or moves the
                // form for fixed styles.
                bIsMouseOverClose = false;
                bIsMouseOverMax = false;
                bIsMouseOverMin = false;
                bIsMouseOverOption = false;
                bIsMouseOverSetting = false;
                bIsMouseOverUser = false;
                bIsMouseOverTitle = false;
                bIsMouseOverBorder = true;

                if (bIsMouseDown)
                {
                    MoveWindows(mea);
                }
            }
            else if (TitleRectangle.Contains(new Point(mea.X, mea.Y)) && TitleClickable)
            {
                // The cursor is reset only for a Sizable style in the Normal state; otherwise the
                // last cursor stays.
                if (_formborderstyle == FormBorderStyle.Sizable && _windowstate == FormWindowState.Normal)
                {
                    Cursor = Cursors.Default;
                }

                // The first move into the title only marks it. A later move with the button held
                // starts the drag, so a press-and-drag begins on the second move event.
                if (!bIsMouseOverTitle)
                {
                    bIsMouseOverClose = false;
                    bIsMouseOverMax = false;
                    bIsMouseOverMin = false;
                    bIsMouseOverOption = false;
                    bIsMouseOverSetting = false;
                    bIsMouseOverUser = false;
                    bIsMouseOverTitle = true;
                    bIsMouseOverBorder = false;

                    repaint = true;
                }
                else if (bIsMouseDown)
                {
                    MoveWindows(mea);
                }
            }
            else
            {
                // Leaving the close, title or border area triggers a repaint. Leaving min, max,
                // option, setting or user does not set repaint here.
                if (bIsMouseOverClose || bIsMouseOverTitle || bIsMouseOverBorder)
                {
                    repaint = true;
                }

                // Clears every flag and resets the cursor, whether or not a repaint was requested.
                bIsMouseOverClose = false;
                bIsMouseOverMax = false;
                bIsMouseOverMin = false;
                bIsMouseOverOption = false;
                bIsMouseOverSetting = false;
                bIsMouseOverUser = false;
                bIsMouseOverTitle = false;
                bIsMouseOverBorder = false;
                Cursor = Cursors.Default;
            }

            // One Invalidate covers all flag changes made by this event.
            if (repaint)
            {
                this.Invalidate();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(MouseEventArgs mea)
        {
            base.OnMouseDown(mea);
            // Marks the press before the check below. Refresh repaints at once, so the pressed
            // image shows while the button is held. Presses on the title or border cause no
            // repaint.
            bIsMouseDown = true;

            if (bIsMouseOverClose || bIsMouseOverMax || bIsMouseOverMin
                || bIsMouseOverOption || bIsMouseOverSetting || bIsMouseOverUser)
            {
                Refresh();
            }
        }

        /// <summary>
        /// 移动窗口
        /// </summary>
        /// <param name="mea"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void MoveWindows(MouseEventArgs mea)
        {
            // Reads the hidden WindowState, so an emulated maximize blocks both moving and
            // resizing.
            if (WindowState == FormWindowState.Maximized)
            {
                return;
            }

            // For FixedDialog, FixedSingle and Fixed3D styles, a left drag anywhere that reaches here
            // moves the window and never resizes it.
            if ((_formborderstyle == FormBorderStyle.FixedDialog) || (_formborderstyle == FormBorderStyle.FixedSingle) || (_formborderstyle == FormBorderStyle.Fixed3D))
            {
                if (mea.Button == MouseButtons.Left)
                {
                    // Releases capture, then sends 0x112 (WM_SYSCOMMAND) to the form's own handle,
                    // so the system command runs while the button is still held.
                    Win32.ReleaseCapture();
                    Win32.SendMessage(this.Handle, 0x112, 0xF009, 0);
                }
                return;
            }

            if (this.bIsMouseOverBorder)
            {
                // Resizing from the border needs the left button and the pressed flag.
                if (!bIsMouseDown || mea.Button != MouseButtons.Left)
                {
                    return;
                }

                // Edge code chosen from the pointer position, with corners checked before edges: 1
                // left, 2 right, 3 top, 4 top-left, 5 top-right, 6 bottom, 7 bottom-left, 8
                // bottom-right. The value 0 means no edge matched, and nothing is sent.
                int iAction = 0;

                if (mea.X < 4 && mea.Y < 4)
                {
                    iAction = 4;
                }
                else if (mea.X > this.Width - 4 && mea.Y > this.Height - 4)
                {
                    iAction = 8;
                }
                else if (mea.X > this.Width - 4 && mea.Y < 4)
                {
                    iAction = 5;
                }
                else if (mea.X < 4 && mea.Y > this.Height - 4)
                {
                    iAction = 7;
                }
                else if (mea.X < 4)
                {
                    iAction = 1;
                }
                else if (mea.X > this.Width - 4)
                {
                    iAction = 2;
                }
                else if (mea.Y < 4)
                {
                    iAction = 3;
                }
                else if (mea.Y > this.Height - 4)
                {
                    iAction = 6;
                }

                if (iAction > 0)
                {
                    Win32.ReleaseCapture();
                    // The edge code is added to 0xF000 in the command value, so the bottom-right
                    // corner sends 0xF008.
                    Win32.SendMessage(this.Handle, 0x112, 0xF000 + iAction, 0);
                }
                return;
            }

            // Any other drag that reaches here, such as one from the title, moves the form with
            // the same command as the fixed-style case.
            if (mea.Button == MouseButtons.Left)
            {
                Win32.ReleaseCapture();
                Win32.SendMessage(this.Handle, 0x112, 0xF009, 0);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnMouseUp(MouseEventArgs mea)
        {
            base.OnMouseUp(mea);
            // The pressed flag clears first. Then at most one action runs, checked in the order
            // close, min, max, option, setting, user, title. The hover flags stay set.
            bIsMouseDown = false;

            if (bIsMouseOverClose)
            {
                if (this.CloseClick != null)
                {
                    this.CloseClick(this, new EventArgs());
                }
                // Close runs after the CloseClick handlers; they receive plain EventArgs and
                // cannot cancel it.
                this.Close();
                return;
            }
            if (bIsMouseOverMin)
            {
                if (this.MinClick != null)
                {
                    this.MinClick(this, new EventArgs());
                }
                // Goes through the hidden setter, which passes Minimized to the base and leaves
                // _windowstate at Minimized.
                WindowState = FormWindowState.Minimized;
                return;
            }
            if (bIsMouseOverMax)
            {
                if (this.MaxClick != null)
                {
                    this.MaxClick(this, new EventArgs());
                }

                // Toggles through the fields, not the setter. It restores when the form is
                // logically maximized, or when the field still says Minimized but the real window
                // is no longer minimized. Otherwise it saves the bounds and fills the primary
                // working area.
                if (_windowstate == FormWindowState.Maximized
                    || (_windowstate == FormWindowState.Minimized && base.WindowState != FormWindowState.Minimized))
                {
                    this.Size = this.tmpFormSize;
                    this.Location = this.tmpLocaltion;
                    _windowstate = FormWindowState.Normal;
                }
                else
                {
                    _windowstate = FormWindowState.Maximized;
                    tmpFormSize = this.Size;
                    tmpLocaltion = this.Location;
                    this.Location = new Point(0, 0);
                    this.Size = Screen.PrimaryScreen.WorkingArea.Size;
                }
                // Refresh repaints at once, so the button switches between the maximize and
                // restore images.
                Refresh();
                return;
            }
            if (bIsMouseOverOption)
            {
                // The option hook receives the point just below the option image's left edge, in
                // client coordinates.
                this.ShowOptionMenu(new Point(this.OptionBitmapLocation.X, this.OptionBitmapLocation.Y + this.optionBitmap.Height));
                return;
            }
            if (bIsMouseOverSetting)
            {
                // ShowSetting and ShowUser are empty here and do nothing unless overridden.
                this.ShowSetting();
                return;
            }
            if (bIsMouseOverUser)
            {
                this.ShowUser();
                return;
            }
            if (bIsMouseOverTitle)
            {
                if (this.TitleClick != null)
                {
                    this.TitleClick(this, new EventArgs());
                }
            }
        }

        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Corrects the logical state once the real window is no longer minimized. A size equal
            // to the primary working area is read as Maximized, any other size as Normal, so a
            // Normal form of exactly that size is also read as Maximized.
            if (_windowstate == FormWindowState.Minimized && base.WindowState != FormWindowState.Minimized)
            {
                if (Size == Screen.PrimaryScreen.WorkingArea.Size)
                {
                    _windowstate = FormWindowState.Maximized;
                }
                else
                {
                    _windowstate = FormWindowState.Normal;
                }
            }
        }

        /// <summary>
        /// 用户基本信息
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void ShowUser()
        {
        }

        /// <summary>
        /// 显示设置窗体
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual void ShowSetting()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // After each resize, the window region is rebuilt as a rectangle of the new size with
            // zero corner rounding, so the visible area follows the form's bounds.
            int hRgn = Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, 0, 0);
            Win32.SetWindowRgn(this.Handle, hRgn, true);
        }

        #region InitializeComponent
        /// <summary>
        /// Designer-style setup: a 284x262 client area, a 10-point font, and a Krypton palette
        /// border on all four sides with no rounding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Font = new System.Drawing.Font("黑体", 10F);
            this.Name = "baseMainForm";
            this.StateCommon.Border.DrawBorders = ((PaletteDrawBorders)((PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right)));
            this.StateCommon.Border.Rounding = 0;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
