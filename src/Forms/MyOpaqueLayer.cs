/*
 * Paints a rectangle in the control's BackColor across the whole control, translucent by default,
 * so it can lie over other controls as a tinted layer. The window gets a transparent extended
 * style and the Opaque control style, so its own background is not erased and the translucent fill
 * lies over whatever is painted beneath. Each paint reads Alpha and TransparentBG, and both
 * setters invalidate the control so a change shows at the next repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Timers;


namespace MellaZa.Forms
{
    [ToolboxBitmap(typeof(MyOpaqueLayer))]
    public partial class MyOpaqueLayer : Control
    {
        /// <summary>
        /// When false, the fill uses BackColor with its own alpha and Alpha is ignored.
        /// </summary>
        private bool _transparentBG;
        //透明度
        private int _alpha;
        /// <summary>
        /// Holds the components set up by InitializeComponent and is disposed with the control.
        /// </summary>
        private System.ComponentModel.Container components;
        //构造方式
        public MyOpaqueLayer()
            : this(125, true)
        {
        } //MyOpaqueLayer

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="Alpha">它是Alpha参数</param>
        public MyOpaqueLayer(int Alpha, bool showLoadingImage)
        {
            this._transparentBG = true;
            this._alpha = 125;
            this.components = new System.ComponentModel.Container();
            InitializeComponent();
            // Opaque stops the background from being erased before OnPaint, so the fill is not
            // drawn over a solid background.
            base.SetStyle(ControlStyles.Opaque, true);
            base.CreateControl();
            this._alpha = Alpha;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Pen pen;
            SolidBrush brush;
            if (this._transparentBG)
            {
                // Alpha must lie from 0 to 255 or Color.FromArgb throws while painting; for
                // example, 125 over a black BackColor gives black at about 49 percent opacity.
                Color color = Color.FromArgb(this._alpha, base.BackColor);
                pen = new Pen(color, 0f);
                brush = new SolidBrush(color);
            }
            else
            {
                pen = new Pen(base.BackColor, 0f);
                brush = new SolidBrush(base.BackColor);
            }
            base.OnPaint(e);
            float width = this.Size.Width;
            float height = this.Size.Height;
            e.Graphics.DrawRectangle(pen, 0f, 0f, width, height);
            e.Graphics.FillRectangle(brush, 0f, 0f, width, height);
            pen.Dispose();
            brush.Dispose();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds WS_EX_TRANSPARENT (0x20) so windows beneath are painted first and show
                // through the fill.
                createParams.ExStyle = (createParams.ExStyle | 0x20);
                return createParams;
            } //get
        } //CreateParams

        /// <summary>
        /// 是否使用透明
        /// </summary>
        [DescriptionAttribute("是否使用透明,默认为True")]
        [Category("myOpaqueLayer")]
        public bool TransparentBG
        {
            get
            {
                return this._transparentBG;
            }
            set
            {
                this._transparentBG = value;
                base.Invalidate();
            }
        }

        /// <summary>
        /// 设置透明度
        /// </summary>
        [DescriptionAttribute("设置透明度")]
        [Category("myOpaqueLayer")]
        public int Alpha
        {
            get
            {
                return this._alpha;
            }
            set
            {
                this._alpha = value;
                base.Invalidate();
            }
        }
    }

}
