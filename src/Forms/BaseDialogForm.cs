/*
 * Turns a borderless Krypton form into a dialog frame that paints its own title bar, caption
 * buttons (close, minimize, maximize/restore, option) and title text, and handles hover, click,
 * drag-to-move and edge resizing itself. The constructor loads the button bitmaps, sets the
 * defaults and switches the native border off. Each background paint redraws the bar and buttons
 * and records the button positions. OnMouseMove hit-tests against those positions to set the hover
 * flags, and OnMouseDown and OnMouseUp use the flags to choose pressed images and to raise events
 * or close, minimize or maximize. Maximize is emulated: the shadowing WindowState keeps its own
 * state, saves the bounds and stretches the window over the primary screen's working area.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MellaZa.Forms
{
	/// <summary>
	/// WindowState, FormBorderStyle and Show are hidden with new, so they run only through a
	/// reference typed as BaseDialogForm or a subclass; a Form or KryptonForm reference reaches the
	/// base members instead.
	/// </summary>
	public class BaseDialogForm : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		#region Private fields

		// 按钮图片
		private Bitmap closeBitmap;
		private Bitmap minBitmap;
		private Bitmap maxBitmap;
		private Bitmap optionBitmap;
		
		// 按钮的坐标和尺寸
		private Point CloseBitmapLocation;
		/// <summary>
		/// Sizes are set once in SetFromButtonBitmap and are also used to lay out neighbouring
		/// buttons. The matching Location fields are recomputed by the Draw*Button methods on each
		/// paint and read by OnMouseMove, so before the first paint they are still (0,0).
		/// </summary>
		private Size CloseBitmapSize;
		private Point MinBitmapLocation;
		private Size MinBitmapSize;
		private Point MaxBitmapLocation;
		private Size MaxBitmapSize;
		private Point OptionBitmapLocation;
		private Size OptionBitmapSize;
		
		// 标题矩形区域和工作区域
		private Rectangle RealTitleRectangle;
		/// <summary>
		/// Filled by Show() from Screen.GetWorkingArea, using its own previous value to pick the
		/// screen.
		/// </summary>
		private Rectangle WorkAreaRectangle;
		
		// 标题的两种颜色和两种字体
		private Color normalTitleColor;
		private Color hoverTitleColor;
		private Font normalTitleFont;
		private Font hoverTitleFont;
		
		// 鼠标活动是否在按钮或标题文字内或边框上
		private bool bIsMouseOverClose;
		private bool bIsMouseOverMin;
		private bool bIsMouseOverMax;
		private bool bIsMouseOverOption;
		private bool bIsMouseOverBorder;
		private bool bIsMouseOverTitle;
		
		// 鼠标是否按下未抬起
		protected bool bIsMouseDown;
		
		// 上面背景图片和标题背景图片
		protected Image imgTop;
        /// <summary>
        /// When set, DrawText draws this at (8,5) at its own size and moves the title text right by
        /// its width plus one pixel. When imgTop is null, the top_bar resource is used as the bar
        /// background.
        /// </summary>
        protected Image imgTitle;
		
		// 窗口尺寸和坐标的备份
		private Size tmpFormSize;
		/// <summary>
		/// Bounds saved before the emulated maximize and put back when leaving it. The constructor
		/// seeds them with the initial bounds.
		/// </summary>
		private Point tmpLocaltion;
		
		// 是否显示标题、下边框、关闭按钮和选项菜单
		private bool bDrawTitle;
		private bool bDrawBottom;
		private bool bDrawCloseButton;
		private bool bHasOptionMenu;

		#endregion


		#region Public properties

		/// <summary>
		/// 是否现实标题，默认为真
		/// </summary>
		[DefaultValue(true)]
		public bool DrawTitle
		{
			get { return bDrawTitle;  }
			set { bDrawTitle = value; }
		}

		/// <summary>
		/// 是否显示下边框，默认为真
		/// </summary>
		[DefaultValue(true)]
		public bool DrawBottom
		{
			get { return bDrawBottom;  }
			set { bDrawBottom = value; }
		}

		/// <summary>
		/// 是否显示关闭按钮，默认为真
		/// </summary>
		[DefaultValue(true)]
		public bool DrawCloseBox
		{
			get { return bDrawCloseButton;  }
			set { bDrawCloseButton = value; }
		}

		/// <summary>
		/// 是否有选项菜单，默认为假
		/// </summary>
		[DefaultValue(false)]
		public bool HasOptionMenu
		{
			get { return bHasOptionMenu;  }
			set { bHasOptionMenu = value; }
		}

		/// <summary>
		/// Separate record of the state. While it says Maximized, the base form stays Normal,
		/// because maximizing is done by moving and resizing.
		/// </summary>
		private FormWindowState _windowstate;
		private FormBorderStyle _formborderstyle;

		/// <summary>
		/// Trace: a 400x300 form at (100,100) set to Maximized keeps base Normal, saves 400x300 and
		/// (100,100), then moves to (0,0) sized to the primary working area. Setting Normal
		/// afterwards restores 400x300 at (100,100). Going Maximized→Minimized restores nothing,
		/// and a later Normal finds oldState Minimized and keeps the current bounds.
		/// </summary>
		public new FormWindowState WindowState
		{
			get { return _windowstate; }
			set
			{
				FormWindowState oldState = _windowstate;
				_windowstate = value;

				if (value == FormWindowState.Maximized)
				{
					base.WindowState = FormWindowState.Normal;
					tmpFormSize  = this.Size;
					tmpLocaltion = this.Location;
					this.Location = new Point(0, 0);
					this.Size = Screen.PrimaryScreen.WorkingArea.Size;
				}
				else
				{
					// Only a Maximized→Normal transition puts the saved bounds back.
					if (oldState == FormWindowState.Maximized && value == FormWindowState.Normal)
					{
						// 从最大化恢复到正常状态
						this.Size = tmpFormSize;
						this.Location = tmpLocaltion;
					}
					base.WindowState = value;
				}
			}
		}

		/// <summary>
		/// 窗体边界类型
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new FormBorderStyle FormBorderStyle
		{
			get { return _formborderstyle; }
			set
			{
				// Only records the style; base stays None from the constructor. The stored style
				// picks resize cursors in OnMouseMove and the drag path in MoveWindows. Choosing
				// FixedSingle or FixedDialog turns off MinClickable and MaxClickable, and choosing
				// another style later does not turn them back on.
				if (value == FormBorderStyle.FixedSingle ||
					value == FormBorderStyle.FixedDialog)
				{
					this.MinClickable = false;
					this.MaxClickable = false;
				}

				_formborderstyle = value;
			}
		}

		/// <summary>
		/// 标题矩形区域，可以拖动窗口
		/// </summary>
		public Rectangle TitleRectangle;
		
		/// <summary>
		/// 窗体标题是否可以点击，默认为真
		/// </summary>
		public bool TitleClickable;
		
		/// <summary>
		/// 窗体关闭按钮是否可以点击，默认为真
		/// </summary>
		public bool CloseClickable;
		
		/// <summary>
		/// 窗体最小按钮是否可以点击，默认为真
		/// </summary>
		public bool MinClickable;
		
		/// <summary>
		/// 窗体最大按钮是否可以点击，默认为真
		/// </summary>
		public bool MaxClickable;
		
		/// <summary>
		/// 是否启用选择矩形，默认为真
		/// </summary>
		public bool EnableSelectionRectangle;
		
		/// <summary>
		/// 标题正常状态的颜色
		/// </summary>
		public Color NormalTitleColor
		{
			get { return normalTitleColor;  }
			// The colour and font setters call Invalidate so the bar is repainted with the new
			// value.
			set { normalTitleColor = value; Invalidate(); }
		}

		/// <summary>
		/// 标题高亮状态的颜色
		/// </summary>
		public Color HoverTitleColor
		{
			get { return hoverTitleColor;  }
			set { hoverTitleColor = value; Invalidate(); }
		}

		/// <summary>
		/// 标题正常时的字体
		/// </summary>
		public Font NormalTitleFont
		{
			get { return normalTitleFont;  }
			set { normalTitleFont = value; Invalidate(); }
		}

		/// <summary>
		/// 标题高亮时的字体
		/// </summary>
		public Font HoverTitleFont
		{
			// CalculateMouseRectangles measures the title with this font; DrawText always draws
			// with the normal font and colour.
			get { return hoverTitleFont;  }
			set { hoverTitleFont = value; Invalidate(); }
		}

		#endregion


		#region Public events

		/// <summary>
		/// 点击标题的事件
		/// </summary>
		public event EventHandler TitleClick;
		
		/// <summary>
		/// 鼠标点击关闭按钮事件
		/// </summary>
		public event EventHandler CloseClick;
		
		/// <summary>
		/// 鼠标点击最小按钮事件
		/// </summary>
		public event EventHandler MinClick;
		
		/// <summary>
		/// 鼠标点击最大按钮事件
		/// </summary>
		public event EventHandler MaxClick;

		#endregion

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowPos")]
		public static extern long SetWindowPos(IntPtr hwnd, int hWndInsertAfter, int X, int y, int cx, int cy, int wFlagslong);
		
		/// <summary>
		/// Order matters: the button bitmaps and their sizes must exist before any paint or hit
		/// test, and the native border is removed only after InitializeComponent has applied the
		/// designer settings.
		/// </summary>
		public BaseDialogForm()
		{
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.DoubleBuffered = true;

			// Magenta pixels in the four normal-state images are made transparent. The highlight
			// and pressed images that GetButtonBitmap loads are not passed through
			// MakeTransparent.
			SetFromButtonBitmap(Properties.Resources.btn_close_normal,
							    Properties.Resources.btn_mini_normal,
							    Properties.Resources.btn_max_normal,
							    Properties.Resources.btn_option_normal,
                                Color.FromArgb(255, 0, 255));

            // Both fonts are 12-pixel bold because of GraphicsUnit.Pixel, so their size does not
            // follow the screen DPI.
            normalTitleFont = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
			normalTitleColor = Color.White;
            hoverTitleFont = new System.Drawing.Font("微软雅黑", 12, System.Drawing.FontStyle.Bold, GraphicsUnit.Pixel);
			hoverTitleColor =Color.FromArgb(255, 0, 0);

			bDrawTitle = true;
			bDrawBottom = true;
			bDrawCloseButton = true;
			_formborderstyle = FormBorderStyle.Sizable;
			TitleClickable = true;
			CloseClickable = true;
			MinClickable = true;
			MaxClickable = true;
			EnableSelectionRectangle = true;
            // Makes the first Paint compute the title rectangles; the field's own initialiser is
            // false.
            isfirstshow = true;
			this.InitializeComponent();
			base.FormBorderStyle = FormBorderStyle.None;

			// this.WindowState reads the shadowing field, still at its default Normal, so the base
			// state ends as Normal after ShowIcon and ControlBox are changed while minimized.
			FormWindowState state = this.WindowState;
			base.WindowState = FormWindowState.Minimized;
			this.ShowIcon = false;
			this.ControlBox = false;
			base.WindowState = state;

			tmpFormSize = this.Size;
			tmpLocaltion = this.Location;

			this.StateCommon.Border.Rounding = 0;
			this.Paint += new PaintEventHandler(this.BaseDialogForm_Paint);
		}
		bool isfirstshow = false;
		/// <summary>
		/// Runs CalculateMouseRectangles only on the first Paint, with that paint's Graphics.
		/// TitleRectangle therefore follows the width at that moment and is not updated by later
		/// resizes. Until then it is empty, so title hover and title drags do not happen.
		/// </summary>
		private void BaseDialogForm_Paint(object sender, PaintEventArgs e)
		{
            if (isfirstshow == true)
            {
                isfirstshow = false;
                CalculateMouseRectangles(e.Graphics);
            }
		}

		/// <summary>
		/// The frame is drawn here rather than in OnPaint. Any exception is swallowed, so a failing
		/// step silently skips the drawing after it.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pea)
		{
			try
			{
				base.OnPaintBackground(pea);
				Graphics grfx = pea.Graphics;
                grfx.PageUnit = GraphicsUnit.Pixel;

				int height = 0;

				Image imgBackTop = null;
				// The bar is skipped only when DrawTitle is false and a BackgroundImage is set.
				if (bDrawTitle || this.BackgroundImage == null)
				{
					if (this.imgTop == null)
					{
                        imgBackTop = global::MellaZa.Properties.Resources.top_bar;
					}
					else
					{
						imgBackTop = imgTop;
					}

					height = imgBackTop.Height;

					// Example: a 30-pixel bar on a 400x300 form fills (1,30,398,269), leaving one
					// pixel at the left, right and bottom edges. The bar image is then stretched
					// across the full 400-pixel width.
					grfx.FillRectangle(
						new SolidBrush(Color.FromArgb(238, 249, 251)),
						new Rectangle(
							1, height,
							this.Width - 2, 
							this.Height - height - 1));
					
					grfx.DrawImage(imgBackTop, new Rectangle(0, 0, this.Width, height));
				}

				// Minimize and maximize are drawn together when either box flag is on. OnMouseMove
				// checks MinimizeBox and MaximizeBox separately for each button.
				if (this.MaximizeBox || this.MinimizeBox)
				{
					DrawMinButton(grfx);
					DrawMaxButton(grfx);
				}

				if (bHasOptionMenu)
					DrawOptionButton(grfx);
				if (bDrawCloseButton)
					DrawCloseButton(grfx);

				DrawText(grfx);
			}
			catch {}
		}

		/// <summary>
		/// Uses SetWindowPos with hWndInsertAfter -1 (HWND_TOPMOST) and flag 0x10 (SWP_NOACTIVATE),
		/// so the window becomes topmost at the given bounds without being activated.
		/// </summary>
		private void ShowBound(int left, int top, int width, int height)
		{
			if (!this.IsDisposed)
			    SetWindowPos(this.Handle, -1, left, top, width, height, 0x10);
		}

		public new void Show()
		{
			// The working area is refreshed and the frame invalidated before the base Show.
			WorkAreaRectangle = Screen.GetWorkingArea(WorkAreaRectangle);
			Invalidate();
			base.Show();
		}
		
		/// <summary>
		/// All four bitmaps must be non-null, because MakeTransparent is called on each. Sizes come
		/// from the bitmaps themselves, so replacement images with other dimensions shift the
		/// layout of every button.
		/// </summary>
		private void SetFromButtonBitmap(
			Bitmap closeBmp, Bitmap minBmp, Bitmap maxBmp, Bitmap optionBmp,
			Color transparencyColor)
		{
			closeBitmap = closeBmp;
			minBitmap = minBmp;
			maxBitmap = maxBmp;
			optionBitmap = optionBmp;

			closeBitmap.MakeTransparent(transparencyColor);
			minBitmap.MakeTransparent(transparencyColor);
			maxBitmap.MakeTransparent(transparencyColor);
			optionBitmap.MakeTransparent(transparencyColor);

			CloseBitmapSize = new Size(closeBitmap.Width, closeBitmap.Height);
			MinBitmapSize = new Size(minBitmap.Width, minBitmap.Height);
			MaxBitmapSize = new Size(maxBitmap.Width, maxBitmap.Height);
			OptionBitmapSize = new Size(optionBitmap.Width, optionBitmap.Height);
		}
		
		/// <summary>
		/// Cache of button images keyed by names such as "HoverClose"; it is created on first use.
		/// </summary>
		private Hashtable htButtons;
	
		/// <summary>
		/// Lookups go through the cache first. The normal images come from the fields set by
		/// SetFromButtonBitmap, and the cache keeps whatever was first returned for a name. An
		/// unrecognised name caches and returns null, which makes the later DrawImage throw inside
		/// OnPaintBackground's catch.
		/// </summary>
		private Bitmap GetButtonBitmap(string btnname)
		{
			Bitmap bmp;

			if (htButtons == null)
				htButtons = new Hashtable();

			// Return the cached bitmap if we have seen it before
			if (htButtons.Contains(btnname) == true)
				return (Bitmap)htButtons[btnname];

			switch (btnname)
			{
				case "NormalClose":
					bmp = closeBitmap;
					break;
				case "HighlightClose":
					bmp = global::MellaZa.Properties.Resources.btn_close_highlight;
					break;
				case "HoverClose":
					bmp = global::MellaZa.Properties.Resources.btn_close_down;
					break;
				case "NormalMin":
					bmp = minBitmap;
					break;
				case "HighlightMin":
					bmp = global::MellaZa.Properties.Resources.btn_mini_highlight;
					break;
				case "HoverMin":
					bmp = global::MellaZa.Properties.Resources.btn_mini_down;
					break;
				case "NormalMax":
					bmp = maxBitmap;
					break;
				case "HighlightMax":
					bmp = global::MellaZa.Properties.Resources.btn_max_highlight;
					break;
				case "HoverMax":
					bmp = global::MellaZa.Properties.Resources.btn_max_down;
					break;
				case "RestoreNormal":
					bmp = global::MellaZa.Properties.Resources.btn_restore_normal;
					break;
				case "RestoreHighlight":
					bmp = global::MellaZa.Properties.Resources.btn_restore_highlight;
					break;
				case "RestoreHover":
					bmp = global::MellaZa.Properties.Resources.btn_restore_down;
					break;
				case "NormalOption":
					bmp = optionBitmap;
					break;
				case "HighlightOption":
					bmp = global::MellaZa.Properties.Resources.btn_option_highlight;
					break;
				case "HoverOption":
					bmp = global::MellaZa.Properties.Resources.btn_option_down;
					break;
				default:
					bmp = null;
					break;
			}
			
			htButtons.Add(btnname, bmp);

			return bmp;
		}
	  
		private void DrawCloseButton(Graphics grfx)
		{
			Rectangle rectDest;
			Rectangle rectSource;
			Bitmap bitmapToDraw = null;

			if (closeBitmap == null) return;

			// Pinned one pixel in from the top and right edges. Example: width 400 and a 30-pixel
			// close image give x = 369.
			CloseBitmapLocation = new Point(this.Width - CloseBitmapSize.Width - 1, 1);
			rectDest = new Rectangle(CloseBitmapLocation, CloseBitmapSize);
			rectSource = new Rectangle(new Point(0, 0), CloseBitmapSize);
		
			// The pressed image is shown only while the pointer is over the button and a button is
			// held; hovering alone gives the highlight image.
			if (bIsMouseOverClose)
			{
				if (bIsMouseDown)
					bitmapToDraw = GetButtonBitmap("HoverClose");
				else
					bitmapToDraw = GetButtonBitmap("HighlightClose");
			}
			else
			{
				bitmapToDraw = GetButtonBitmap("NormalClose");
			}

			grfx.DrawImage(bitmapToDraw, rectDest, rectSource, GraphicsUnit.Pixel);
		}
		
		private void DrawMinButton(Graphics grfx)
		{
			Rectangle rectDest;
			Rectangle rectSource;
			Bitmap bitmapToDraw = null;

			if (minBitmap == null) return;

			// Laid out right to left as close, max, min. With 30-pixel images on a 400-wide form,
			// max starts at 339 and min at 309. Both positions use the max width even if only one
			// box flag is set.
			MinBitmapLocation = new Point(this.Width - CloseBitmapSize.Width - MaxBitmapSize.Width - MinBitmapSize.Width - 1, 1);
			rectDest = new Rectangle(MinBitmapLocation, MinBitmapSize);
			rectSource = new Rectangle(new Point(0, 0), MinBitmapSize);
			
			if (bIsMouseOverMin)
			{
				if (bIsMouseDown)
					bitmapToDraw = GetButtonBitmap("HoverMin");
				else
					bitmapToDraw = GetButtonBitmap("HighlightMin");
			}
			else
			{
				bitmapToDraw = GetButtonBitmap("NormalMin");
			}
	
			grfx.DrawImage(bitmapToDraw, rectDest, rectSource, GraphicsUnit.Pixel);
		}
		
		private void DrawMaxButton(Graphics grfx)
		{
			Rectangle rectDest;
			Rectangle rectSource;
			Bitmap bitmapToDraw = null;

			if (maxBitmap == null) return;

			MaxBitmapLocation = new Point(this.Width - CloseBitmapSize.Width - MaxBitmapSize.Width - 1, 1);
			rectDest = new Rectangle(MaxBitmapLocation, MaxBitmapSize);
			rectSource = new Rectangle(new Point(0, 0), MaxBitmapSize);
			
			// The restore images appear whenever the stored state is not Normal, which includes
			// Minimized as well as Maximized.
			if (_windowstate == FormWindowState.Normal) 
			{
				if (bIsMouseOverMax)
				{
					if (bIsMouseDown)
						bitmapToDraw = GetButtonBitmap("HoverMax");
					else
						bitmapToDraw = GetButtonBitmap("HighlightMax");
				}
				else
				{
					bitmapToDraw = GetButtonBitmap("NormalMax");
				}
			}
			else
			{
				if (bIsMouseOverMax)
				{
					if (bIsMouseDown)
						bitmapToDraw = GetButtonBitmap("RestoreHover");
					else
						bitmapToDraw = GetButtonBitmap("RestoreHighlight");
				}
				else
				{
					bitmapToDraw = GetButtonBitmap("RestoreNormal");
				}
			}
	
			grfx.DrawImage(bitmapToDraw, rectDest, rectSource, GraphicsUnit.Pixel);
		}
		
		private void DrawOptionButton(Graphics grfx)
		{
			if (optionBitmap == null) return;

			// The option button sits left of close, or left of min when min and max are drawn.
			// Example: 400 wide with 30-pixel images gives 339, then 339 − 60 = 279.
			int nXLocation = this.Width - CloseBitmapSize.Width - OptionBitmapSize.Width - 1;
			
			if (MaximizeBox || MinimizeBox)
				nXLocation = nXLocation - MaxBitmapSize.Width - MinBitmapSize.Width;

			OptionBitmapLocation = new Point(nXLocation, 1);
			Rectangle rectDest = new Rectangle(OptionBitmapLocation, OptionBitmapSize);
			Rectangle rectSource = new Rectangle(new Point(0, 0), OptionBitmapSize);
			Bitmap bitmapToDraw = null;
            
            if (bIsMouseOverOption)
            {
                if (bIsMouseDown)
                    bitmapToDraw = GetButtonBitmap("HoverOption");
                else
                    bitmapToDraw = GetButtonBitmap("HighlightOption");
            }
            else
            {
                bitmapToDraw = GetButtonBitmap("NormalOption");
            }
	
			grfx.DrawImage(bitmapToDraw, rectDest, rectSource, GraphicsUnit.Pixel);
		}
		
		
		protected void DrawText(Graphics grfx)
		{
			// i is the running x position: 8, plus the title image width + 1, plus 16 for the
			// icon. For example, a 20-pixel title image puts the text at 29, or at 45 with the
			// icon.
			int i = 8;

			if (imgTitle != null)
			{
				grfx.DrawImage(
					imgTitle,
					new Rectangle(i,5,imgTitle.Width,imgTitle.Height));

				i += imgTitle.Width + 1;
			}

			if (bDrawTitle && this.Text != null && this.Text.Length != 0)
			{
				StringFormat fmt = new StringFormat();
				fmt.Alignment = StringAlignment.Near;
				fmt.LineAlignment = StringAlignment.Center;
				fmt.FormatFlags = StringFormatFlags.NoWrap;
				fmt.Trimming = StringTrimming.EllipsisCharacter;

				// ShowIcon is set false in the constructor, so the icon is drawn only if a
				// subclass turns it back on.
				if (ShowIcon)
				{
					grfx.DrawImage(
						this.Icon.ToBitmap(),
						new Rectangle(i, 10, 16, 16));
					i += 16;
				}

				// The text is drawn single-line in a fixed 200x25 box at y = 8, so longer titles
				// end with an ellipsis instead of wrapping.
				grfx.DrawString(
					this.Text,
					normalTitleFont,
					new SolidBrush(normalTitleColor),
					new RectangleF(i, 8, 200, 25),
					fmt);
			}
		}
		
		
		protected void CalculateMouseRectangles(Graphics grfx)
		{
			StringFormat strFmt = new StringFormat();
			strFmt.Alignment = StringAlignment.Center;
			strFmt.LineAlignment = StringAlignment.Center;
			strFmt.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;


            // Example: width 400 gives a title area of (5,1,360,200). The top edge of the
            // 200-pixel height falls inside the bar, so OnMouseMove treats the zone under the bar
            // in that strip as title too.
            TitleRectangle = new System.Drawing.Rectangle(5, 1, this.Width - 40, 200);

			SizeF sf = grfx.MeasureString(
                this.Text, hoverTitleFont, TitleRectangle.Width, strFmt);

			RealTitleRectangle = new Rectangle(
				TitleRectangle.Left,
				TitleRectangle.Top,
				TitleRectangle.Width, 
				TitleRectangle.Height);

			// Inflate(0,2) grows the height by 2 at the top and the bottom: (5,1,360,200) becomes
			// (5,-1,360,204).
			RealTitleRectangle.Inflate(0, 2);
		}
		
		/// <summary>
		/// Hook for subclasses. OnMouseUp calls it with the point just below the option button's
		/// left edge.
		/// </summary>
		protected virtual void ShowOptionMenu(Point showLocation)
		{}
		
		protected override void OnMouseEnter(EventArgs ea)
		{
			base.OnMouseEnter(ea);

			Invalidate();
		}
		
		/// <summary>
		/// Invalidate is called so the normal button images return, since the pointer can leave
		/// without a final move over the form.
		/// </summary>
		protected override void OnMouseLeave(EventArgs ea)
		{
			base.OnMouseLeave(ea);

			bIsMouseOverClose  = false;
			bIsMouseOverMax    = false;
			bIsMouseOverBorder = false;
			bIsMouseOverOption = false;
			Invalidate();
			bIsMouseOverTitle  = false;
			bIsMouseOverMin    = false;
			Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Targets are tested in priority order: close, min, max, option, a 4-pixel border band,
		/// the title, then everything else. The comparisons are strict, so a button's outermost
		/// pixel row and column do not count as inside it. A repaint happens only when the hover
		/// target changes; the border branch never requests one.
		/// </summary>
		protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs mea)
		{
			base.OnMouseMove(mea);
			
			bool redrawTitle = false;

			// The close test checks CloseClickable but not DrawCloseBox, so the top-right area
			// still reacts when the close button is hidden.
			if (mea.X > CloseBitmapLocation.X && mea.X < CloseBitmapLocation.X + CloseBitmapSize.Width &&
				mea.Y > CloseBitmapLocation.Y && mea.Y < CloseBitmapLocation.Y + CloseBitmapSize.Height &&
				CloseClickable)
			{
				// 鼠标在关闭按钮上
				if (!bIsMouseOverClose)
				{
					bIsMouseOverClose  = true;
					bIsMouseOverMax    = false;
					bIsMouseOverMin    = false;
					bIsMouseOverOption = false;
					bIsMouseOverTitle  = false;
					bIsMouseOverBorder = false;
					Cursor = Cursors.Hand;
					redrawTitle = true;
				}
			}
			else if (mea.X > MinBitmapLocation.X && mea.X < MinBitmapLocation.X + MinBitmapSize.Width &&
					 mea.Y > MinBitmapLocation.Y && mea.Y < MinBitmapLocation.Y + MinBitmapSize.Height &&
					 MinClickable && MinimizeBox)
			{
				// 鼠标在最小化按钮上
				if (!bIsMouseOverMin)
				{
					bIsMouseOverClose  = false;
					bIsMouseOverMax    = false;
					bIsMouseOverMin    = true;
					bIsMouseOverOption = false;
					bIsMouseOverTitle  = false;
					bIsMouseOverBorder = false;
					Cursor = Cursors.Hand;
					redrawTitle = true;
				}
			}
			else if (mea.X > MaxBitmapLocation.X && mea.X < MaxBitmapLocation.X + MaxBitmapSize.Width &&
					 mea.Y > MaxBitmapLocation.Y && mea.Y < MaxBitmapLocation.Y + MaxBitmapSize.Height &&
					 MaxClickable && MaximizeBox)
			{
				// 鼠标在最大化按钮上
				if (!bIsMouseOverMax)
				{
					bIsMouseOverClose  = false;
					bIsMouseOverMax    = true;
					bIsMouseOverMin    = false;
					bIsMouseOverOption = false;
					bIsMouseOverTitle  = false;
					bIsMouseOverBorder = false;
					Cursor = Cursors.Hand;
					redrawTitle = true;
				}
			}
			else if (bHasOptionMenu &&
					 mea.X > OptionBitmapLocation.X && mea.X < OptionBitmapLocation.X + OptionBitmapSize.Width &&
					 mea.Y > OptionBitmapLocation.Y && mea.Y < OptionBitmapLocation.Y + OptionBitmapSize.Height)
			{
				// 鼠标在选项按钮上
				if (!bIsMouseOverOption)
				{
					bIsMouseOverClose  = false;
					bIsMouseOverMax    = false;
					bIsMouseOverMin    = false;
					bIsMouseOverOption = true;
					bIsMouseOverTitle  = false;
					bIsMouseOverBorder = false;
					Cursor = Cursors.Hand;
					redrawTitle = true;
				}
			}
			else if (mea.Y < 4 || mea.X < 4 ||
					 mea.Y > this.Height - 4 || mea.X > this.Width - 4)
			{
				// 鼠标在边框上
				if (_formborderstyle == FormBorderStyle.Sizable &&
					_windowstate == FormWindowState.Normal)
				{
					if (mea.Y < 4 && mea.X < 4)
						Cursor = Cursors.SizeNWSE;
					else if (mea.Y > this.Height - 4 && mea.X > this.Width - 4)
						Cursor = Cursors.SizeNWSE;
					else if (mea.Y < 4 && mea.X > this.Width - 4)
						Cursor = Cursors.SizeNESW;
					else if (mea.X < 4 && mea.Y > this.Height - 4)
						Cursor = Cursors.SizeNESW;
					else if (mea.Y < 4 || mea.Y > this.Height - 4)
						Cursor = Cursors.SizeNS;
					else
						Cursor = Cursors.SizeWE;
				}

				bIsMouseOverClose  = false;
				bIsMouseOverMax    = false;
				bIsMouseOverMin    = false;
				bIsMouseOverOption = false;
				bIsMouseOverTitle  = false;
				bIsMouseOverBorder = true;

				// A drag that starts on the border resizes through MoveWindows on the first move
				// while the button is held.
				if (bIsMouseDown)
					MoveWindows(mea);
			}
			else
			{
				if (TitleRectangle.Contains(new Point(mea.X, mea.Y)) && TitleClickable)
				{
					// 鼠标在标题上
					if (_formborderstyle == FormBorderStyle.Sizable &&
						_windowstate == FormWindowState.Normal)
						Cursor = Cursors.Default;

					// The first move into the title only marks the hover. Dragging starts on later
					// moves while a button is held, so a press made before the pointer reached the
					// title does not start a move until the next move event.
					if (!bIsMouseOverTitle)
					{
						bIsMouseOverClose  = false;
						bIsMouseOverMax    = false;
						bIsMouseOverMin    = false;
						bIsMouseOverOption = false;
						bIsMouseOverTitle  = true;
						bIsMouseOverBorder = false;
						redrawTitle = true;
					}
					else if (bIsMouseDown)
					{
						MoveWindows(mea);
					}
				}
				else
				{
					// Leaving the min, max or option button here changes their flags without
					// requesting a repaint, so their highlight can stay drawn until something else
					// invalidates.
					if (bIsMouseOverClose || bIsMouseOverTitle || bIsMouseOverBorder)
						redrawTitle = true;

					bIsMouseOverClose  = false;
					bIsMouseOverMax    = false;
					bIsMouseOverMin    = false;
					bIsMouseOverOption = false;
					bIsMouseOverTitle  = false;
					bIsMouseOverBorder = false;
					Cursor = Cursors.Default;
				}
			}

			if (redrawTitle)
			{
				Invalidate();
			}
		}

		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs mea)
		{
			base.OnMouseDown(mea);

			bIsMouseDown = true;

			// Refresh paints synchronously, so the pressed image appears right away rather than on
			// the next invalidation.
			if (bIsMouseOverClose || bIsMouseOverMax ||
				bIsMouseOverMin || bIsMouseOverOption)
			{
				Refresh();
			}
		}

		/// <summary>
		/// Hands the drag to the window manager: after Win32.ReleaseCapture it sends WM_SYSCOMMAND
		/// (0x112). Fixed styles and non-border drags send 61449, while border drags send SC_SIZE
		/// (61440) plus an edge code.
		/// </summary>
		protected void MoveWindows(System.Windows.Forms.MouseEventArgs mea)
		{
			int dragtype = 0;

			// This reads the shadowing property, so an emulated maximize blocks both moving and
			// resizing.
			if (WindowState == FormWindowState.Maximized)
			    return;

			if (_formborderstyle == FormBorderStyle.FixedDialog ||
				_formborderstyle == FormBorderStyle.FixedSingle ||
				_formborderstyle == FormBorderStyle.Fixed3D)
			{
				if (mea.Button == MouseButtons.Left)
				{
					Win32.ReleaseCapture();
					Win32.SendMessage(this.Handle, 0x112, 61449, 0);
				}
				return;
			}

			if (bIsMouseOverBorder)
			{
				if (!bIsMouseDown || mea.Button != MouseButtons.Left)
					return;

				// Corners are tested before edges. Example: a press at (2,150) on a 400x300 form
				// gives dragtype 1 and sends 61441; a press at (398,298) gives 8 and sends 61448.
				if (mea.Y < 4 && mea.X < 4)
					dragtype = 4;		// 左上角
				else if (mea.Y > this.Height - 4 && mea.X > this.Width - 4)
					dragtype = 8;		// 右下角
				else if (mea.Y < 4 && mea.X > this.Width - 4)
					dragtype = 5;		// 右上角
				else if (mea.X < 4 && mea.Y > this.Height - 4)
					dragtype = 7;		// 左下角
				else if (mea.X < 4)
					dragtype = 1;		// 左边
				else if (mea.X > this.Width - 4)
					dragtype = 2;		// 右边
				else if (mea.Y < 4)
					dragtype = 3;		// 上边
				else if (mea.Y > this.Height - 4)
					dragtype = 6;		// 下边

				if (dragtype > 0)
				{
					Win32.ReleaseCapture();
					Win32.SendMessage(this.Handle, 0x112, 61440 + dragtype, 0);
				}
			}
			else
			{
				if (mea.Button == MouseButtons.Left)
				{
					Win32.ReleaseCapture();
					Win32.SendMessage(this.Handle, 0x112, 61449, 0);
				}
			}
		}

		/// <summary>
		/// The action follows the hover flags at release, not at press, so a press elsewhere
		/// released over the close button still closes the form.
		/// </summary>
		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs mea)
		{
			base.OnMouseUp(mea);

			bIsMouseDown = false;
            if (bIsMouseOverClose == true)
			{
				if (CloseClick != null)
					CloseClick(this, new EventArgs());

				// CloseClick handlers run before Close, so they cannot stop the close through this
				// event.
				this.Close();
			}
			else if (bIsMouseOverMin == true)
			{
				if (MinClick != null) 
					MinClick(this, new EventArgs());

				// This sets the base form's state directly, so the stored state keeps the state
				// to return to when the window is restored.
				base.WindowState = FormWindowState.Minimized;
			}
			else if (bIsMouseOverMax == true)
			{
				if (MaxClick != null)
					MaxClick(this, new EventArgs());

				// Toggles the emulated maximize the same way as the WindowState setter, but it
				// writes the field directly and leaves base.WindowState as it is.
				if (_windowstate == FormWindowState.Maximized)
				{
					this.Size = tmpFormSize;
					this.Location = tmpLocaltion;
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
			}
			else if (bIsMouseOverOption == true)
			{
                // The menu is anchored at the option button's bottom-left corner, using the
                // image's own height.
                ShowOptionMenu(new Point(OptionBitmapLocation.X, OptionBitmapLocation.Y + optionBitmap.Height));
			}
            else
            {
                if (bIsMouseOverTitle)
                {
                    if (TitleClick != null)
                        TitleClick(this, new EventArgs());
                }
            }
		}
		
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			IntPtr hRgn;
			
			// A rectangular region with zero corner radii that is the size of the whole window. It
			// is rebuilt on every resize so the window's visible area follows its new bounds.
			hRgn = (IntPtr)Win32.CreateRoundRectRgn(0, 0, this.Width, this.Height, 0, 0);
			Win32.SetWindowRgn(this.Handle, hRgn.ToInt32(), true);
		}
		
		/// <summary>
		/// Sets the form's default 284x262 client size, blue back colour, font and icon. The
		/// constructor later overrides the border and control box settings made here.
		/// </summary>
		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDialogForm));
            this.SuspendLayout();
            // 
            // BaseDialogForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(157)))), ((int)(((byte)(211)))));
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseDialogForm";
            this.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.StateCommon.Border.Rounding = 0;
            this.ResumeLayout(false);

		}
	}
}
