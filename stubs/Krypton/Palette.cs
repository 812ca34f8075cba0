// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit; not served by any registry here),
// written from the project's call sites: the enums and the palette/values objects the code reads and writes.
// Palette objects only hold their values and tell their owner control, which applies what it can show.
// Enum value 0 is left unnamed where Krypton has "Inherit": an unset value falls back to the next palette.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum ButtonStyle { Standalone = 1, LowProfile }
    public enum DataGridViewStyle { Sheet = 1 }
    public enum GridStyle { Sheet = 1 }
    public enum InheritBool { True = 1, False }
    public enum KryptonLinkBehavior { AlwaysUnderline = 1, HoverUnderline, NeverUnderline }
    public enum LabelStyle { NormalControl = 1, TitleControl, NormalPanel, BoldPanel, TitlePanel, ToolTip }
    public enum PaletteBackStyle { ControlClient = 1, ControlRibbon, GridBackgroundList, PanelClient, PanelAlternate }
    public enum PaletteColorStyle
    {
        Solid = 1, Rounding2, RoundedTopLeftWhite, Sigma, QuarterPhase, GlassCheckedFull, GlassTrackingStump, GlassCheckedStump,
        HalfCut = 27
    }
    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, TopBottom = 3, Left = 4, Right = 8, All = 15 }
    public enum PaletteImageStyle { CenterMiddle = 1, Stretch, Tile, TileFlipXY, StretchBothFixedAspect }
    public enum PaletteMode { Office2007Blue = 1, Office2007Silver }
    public enum PaletteRelativeAlign { Near = 1, Center, Far }
    public enum PaletteTextTrim { EllipsisCharacter = 1 }
    public enum VisualOrientation { Top = 1 }

    public class PaletteBack
    {
        private readonly Action _changed;
        private Color _color1, _color2;
        private PaletteColorStyle _colorStyle;
        private InheritBool _draw;
        private Image _image;
        private PaletteImageStyle _imageStyle;
        internal PaletteBack(Action changed) { _changed = changed; }
        public Color Color1 { get { return _color1; } set { _color1 = value; _changed?.Invoke(); } }
        public Color Color2 { get { return _color2; } set { _color2 = value; _changed?.Invoke(); } }
        public PaletteColorStyle ColorStyle { get { return _colorStyle; } set { _colorStyle = value; _changed?.Invoke(); } }
        public InheritBool Draw { get { return _draw; } set { _draw = value; _changed?.Invoke(); } }
        public Image Image { get { return _image; } set { _image = value; _changed?.Invoke(); } }
        public PaletteImageStyle ImageStyle { get { return _imageStyle; } set { _imageStyle = value; _changed?.Invoke(); } }
    }

    public class PaletteBorderEdgeRedirect : PaletteBack
    {
        internal PaletteBorderEdgeRedirect(Action changed) : base(changed) { }
    }

    public class PaletteBorder
    {
        private readonly Action _changed;
        private Color _color1, _color2;
        private InheritBool _draw;
        private PaletteDrawBorders _drawBorders;
        private int _rounding = -1, _width = -1;
        internal bool DrawBordersSet;
        internal PaletteBorder(Action changed) { _changed = changed; }
        public Color Color1 { get { return _color1; } set { _color1 = value; _changed?.Invoke(); } }
        public Color Color2 { get { return _color2; } set { _color2 = value; _changed?.Invoke(); } }
        public InheritBool Draw { get { return _draw; } set { _draw = value; _changed?.Invoke(); } }
        public PaletteDrawBorders DrawBorders { get { return _drawBorders; } set { _drawBorders = value; DrawBordersSet = true; _changed?.Invoke(); } }
        public int Rounding { get { return _rounding; } set { _rounding = value; _changed?.Invoke(); } }
        public int Width { get { return _width; } set { _width = value; _changed?.Invoke(); } }
    }

    public class PaletteContentText
    {
        private readonly Action _changed;
        private Color _color1, _color2;
        private Font _font;
        private PaletteRelativeAlign _textH, _textV;
        private InheritBool _multiLine;
        private PaletteTextTrim _trim;
        private bool _drawFocusRectangle;
        internal PaletteContentText(Action changed) { _changed = changed; }
        public Color Color1 { get { return _color1; } set { _color1 = value; _changed?.Invoke(); } }
        public Color Color2 { get { return _color2; } set { _color2 = value; _changed?.Invoke(); } }
        public Font Font { get { return _font; } set { _font = value; _changed?.Invoke(); } }
        public PaletteRelativeAlign TextH { get { return _textH; } set { _textH = value; _changed?.Invoke(); } }
        public PaletteRelativeAlign TextV { get { return _textV; } set { _textV = value; _changed?.Invoke(); } }
        public InheritBool MultiLine { get { return _multiLine; } set { _multiLine = value; _changed?.Invoke(); } }
        public PaletteTextTrim Trim { get { return _trim; } set { _trim = value; _changed?.Invoke(); } }
        public bool DrawFocusRectangle { get { return _drawFocusRectangle; } set { _drawFocusRectangle = value; _changed?.Invoke(); } }
    }

    public class PaletteContentImage
    {
        private readonly Action _changed;
        private PaletteRelativeAlign _imageH, _imageV;
        internal PaletteContentImage(Action changed) { _changed = changed; }
        public PaletteRelativeAlign ImageH { get { return _imageH; } set { _imageH = value; _changed?.Invoke(); } }
        public PaletteRelativeAlign ImageV { get { return _imageV; } set { _imageV = value; _changed?.Invoke(); } }
    }

    public class PaletteContent
    {
        private readonly Action _changed;
        private InheritBool _drawFocus;
        private Padding _padding = new Padding(-1);
        internal PaletteContent(Action changed)
        {
            _changed = changed;
            ShortText = new PaletteContentText(changed);
            LongText = new PaletteContentText(changed);
            Image = new PaletteContentImage(changed);
            Back = new PaletteBack(changed);
        }
        public PaletteContentText ShortText { get; }
        public PaletteContentText LongText { get; }
        public PaletteContentImage Image { get; }
        public PaletteBack Back { get; }
        public InheritBool DrawFocus { get { return _drawFocus; } set { _drawFocus = value; _changed?.Invoke(); } }
        /// <summary>
        /// The label controls here never read this value. Krypton pads the text and image of the
        /// content by it.
        /// </summary>
        public Padding Padding { get { return _padding; } set { _padding = value; _changed?.Invoke(); } }
    }

    public class PaletteTriple
    {
        internal PaletteTriple(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteContent(changed);
        }
        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
        public PaletteContent Content { get; }
    }

    public class PaletteTripleRedirect : PaletteTriple
    {
        private readonly Action _changed;
        private Padding _padding = new Padding(-1);
        internal PaletteTripleRedirect(Action changed) : base(changed) { _changed = changed; }
        public Padding Padding { get { return _padding; } set { _padding = value; _changed?.Invoke(); } }
    }

    public class PaletteDoubleRedirect
    {
        internal PaletteDoubleRedirect(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
        }
        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
    }

    public class PaletteFormRedirect : PaletteDoubleRedirect
    {
        internal PaletteFormRedirect(Action changed) : base(changed) { }
    }

    public class PaletteInputControlContentStates
    {
        private readonly Action _changed;
        private Font _font;
        internal PaletteInputControlContentStates(Action changed) { _changed = changed; }
        public Font Font { get { return _font; } set { _font = value; _changed?.Invoke(); } }
    }

    public class PaletteInputControlTripleRedirect
    {
        internal PaletteInputControlTripleRedirect(Action changed)
        {
            Border = new PaletteBorder(changed);
            Content = new PaletteInputControlContentStates(changed);
        }
        public PaletteBorder Border { get; }
        public PaletteInputControlContentStates Content { get; }
    }

    public class PaletteDataGridViewContentStates
    {
        private readonly Action _changed;
        private Color _color1, _color2;
        private Font _font;
        internal PaletteDataGridViewContentStates(Action changed) { _changed = changed; }
        public Color Color1 { get { return _color1; } set { _color1 = value; _changed?.Invoke(); } }
        public Color Color2 { get { return _color2; } set { _color2 = value; _changed?.Invoke(); } }
        public Font Font { get { return _font; } set { _font = value; _changed?.Invoke(); } }
    }

    public class PaletteDataGridViewContentCommon : PaletteDataGridViewContentStates
    {
        private readonly Action _changed;
        private Padding _padding = new Padding(-1);
        private PaletteRelativeAlign _textH, _textV;
        internal PaletteDataGridViewContentCommon(Action changed) : base(changed)
        {
            _changed = changed;
            ShortText = new PaletteContentText(changed);
        }
        public Padding Padding { get { return _padding; } set { _padding = value; _changed?.Invoke(); } }
        public PaletteRelativeAlign TextH { get { return _textH; } set { _textH = value; _changed?.Invoke(); } }
        public PaletteRelativeAlign TextV { get { return _textV; } set { _textV = value; _changed?.Invoke(); } }
        public PaletteContentText ShortText { get; }
    }

    public class PaletteDataGridViewTripleRedirect
    {
        internal PaletteDataGridViewTripleRedirect(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteDataGridViewContentCommon(changed);
        }
        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
        public PaletteDataGridViewContentCommon Content { get; }
    }

    public class PaletteDataGridViewTripleStates
    {
        internal PaletteDataGridViewTripleStates(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteDataGridViewContentStates(changed);
        }
        public PaletteBack Back { get; }
        public PaletteBorder Border { get; }
        public PaletteDataGridViewContentStates Content { get; }
    }

    public class PaletteDataGridViewRedirect
    {
        private readonly Action _changed;
        private PaletteBackStyle _backStyle;
        internal PaletteDataGridViewRedirect(Action changed)
        {
            _changed = changed;
            Background = new PaletteBack(changed);
            DataCell = new PaletteDataGridViewTripleRedirect(changed);
            HeaderColumn = new PaletteDataGridViewTripleRedirect(changed);
            HeaderRow = new PaletteDataGridViewTripleRedirect(changed);
        }
        public PaletteBackStyle BackStyle { get { return _backStyle; } set { _backStyle = value; _changed?.Invoke(); } }
        public PaletteBack Background { get; }
        public PaletteDataGridViewTripleRedirect DataCell { get; }
        public PaletteDataGridViewTripleRedirect HeaderColumn { get; }
        public PaletteDataGridViewTripleRedirect HeaderRow { get; }
    }

    public class PaletteDataGridViewCells
    {
        internal PaletteDataGridViewCells(Action changed)
        {
            DataCell = new PaletteDataGridViewTripleStates(changed);
            HeaderRow = new PaletteDataGridViewTripleStates(changed);
        }
        public PaletteDataGridViewTripleStates DataCell { get; }
        public PaletteDataGridViewTripleStates HeaderRow { get; }
    }

    public class PaletteDataGridViewAll : PaletteDataGridViewCells
    {
        internal PaletteDataGridViewAll(Action changed) : base(changed) { }
    }

    public class DataGridViewStyles
    {
        private readonly Action _changed;
        private DataGridViewStyle _style;
        private PaletteBackStyle _styleBackground;
        private GridStyle _styleColumn, _styleDataCells, _styleRow;
        internal DataGridViewStyles(Action changed) { _changed = changed; }
        public DataGridViewStyle Style { get { return _style; } set { _style = value; _changed?.Invoke(); } }
        public PaletteBackStyle StyleBackground { get { return _styleBackground; } set { _styleBackground = value; _changed?.Invoke(); } }
        public GridStyle StyleColumn { get { return _styleColumn; } set { _styleColumn = value; _changed?.Invoke(); } }
        public GridStyle StyleDataCells { get { return _styleDataCells; } set { _styleDataCells = value; _changed?.Invoke(); } }
        public GridStyle StyleRow { get { return _styleRow; } set { _styleRow = value; _changed?.Invoke(); } }
    }

    public class ButtonImageStates
    {
        private readonly Action _changed;
        private Image _pressed, _tracking, _checkedNormal, _checkedPressed, _checkedTracking;
        internal ButtonImageStates(Action changed) { _changed = changed; }
        public Image ImagePressed { get { return _pressed; } set { _pressed = value; _changed?.Invoke(); } }
        public Image ImageTracking { get { return _tracking; } set { _tracking = value; _changed?.Invoke(); } }
        public Image ImageCheckedNormal { get { return _checkedNormal; } set { _checkedNormal = value; _changed?.Invoke(); } }
        public Image ImageCheckedPressed { get { return _checkedPressed; } set { _checkedPressed = value; _changed?.Invoke(); } }
        public Image ImageCheckedTracking { get { return _checkedTracking; } set { _checkedTracking = value; _changed?.Invoke(); } }
    }

    /// <summary>Text is the owner control's Text; the image is applied by the owner.</summary>
    public class ButtonValues
    {
        private readonly Control _owner;
        private readonly Action _changed;
        private string _extraText;
        private Image _image;
        internal ButtonValues(Control owner, Action changed)
        {
            _owner = owner;
            _changed = changed;
            ImageStates = new ButtonImageStates(changed);
        }
        public string Text { get { return _owner.Text; } set { _owner.Text = value; } }
        public string ExtraText { get { return _extraText; } set { _extraText = value; _changed?.Invoke(); } }
        public Image Image { get { return _image; } set { _image = value; _changed?.Invoke(); } }
        public ButtonImageStates ImageStates { get; }
    }

    /// <summary>Text is the owner control's Text; the image is applied by the owner.</summary>
    public class LabelValues
    {
        private readonly Control _owner;
        private readonly Action _changed;
        private Image _image;
        private Color _imageTransparentColor;
        internal LabelValues(Control owner, Action changed) { _owner = owner; _changed = changed; }
        public string Text { get { return _owner.Text; } set { _owner.Text = value; } }
        public Image Image { get { return _image; } set { _image = value; _changed?.Invoke(); } }
        /// <summary>
        /// This is stored and reported, but the label controls here never read it, so the image
        /// keeps that colour. Krypton draws pixels of this colour as transparent.
        /// </summary>
        public Color ImageTransparentColor { get { return _imageTransparentColor; } set { _imageTransparentColor = value; _changed?.Invoke(); } }
    }

    /// <summary>Internal helpers: picks the first set palette value and writes a control property only when
    /// the wanted value changes, so values the code sets directly on the control stay until the palette changes.</summary>
    internal sealed class Look
    {
        private readonly Dictionary<string, object> _last = new Dictionary<string, object>();

        internal void Put<T>(string key, T value, Action<T> set)
        {
            object old;
            T last = _last.TryGetValue(key, out old) ? (T)old : default(T);
            if (Equals(last, value)) return;
            _last[key] = value;
            set(value);
        }

        internal static Color Color(params Color[] colors)
        {
            foreach (Color c in colors) if (!c.IsEmpty) return c;
            return System.Drawing.Color.Empty;
        }

        internal static T First<T>(params T[] values) where T : class
        {
            foreach (T v in values) if (v != null) return v;
            return null;
        }

        internal static TE Set<TE>(params TE[] values) where TE : struct
        {
            foreach (TE v in values) if (Convert.ToInt32(v) != 0) return v;
            return default(TE);
        }

        internal static Padding Pad(params Padding[] values)
        {
            foreach (Padding p in values) if (p.Left >= 0 && p.Top >= 0 && p.Right >= 0 && p.Bottom >= 0) return p;
            return new Padding(-1);
        }

        internal static ContentAlignment Align(PaletteRelativeAlign h, PaletteRelativeAlign v, ContentAlignment fallback)
        {
            int col = h == PaletteRelativeAlign.Near ? 0 : h == PaletteRelativeAlign.Center ? 1 : h == PaletteRelativeAlign.Far ? 2 : -1;
            int row = v == PaletteRelativeAlign.Near ? 0 : v == PaletteRelativeAlign.Center ? 1 : v == PaletteRelativeAlign.Far ? 2 : -1;
            int fb = 0;
            while (fb < 11 && (1 << fb) != (int)fallback) fb++;
            if (col < 0) col = fb % 4;
            if (row < 0) row = fb / 4;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        internal static ImageLayout Layout(PaletteImageStyle style)
        {
            switch (style)
            {
                case PaletteImageStyle.Stretch: return ImageLayout.Stretch;
                case PaletteImageStyle.Tile:
                case PaletteImageStyle.TileFlipXY: return ImageLayout.Tile;
                case PaletteImageStyle.StretchBothFixedAspect: return ImageLayout.Zoom;
                default: return ImageLayout.Center;
            }
        }

        /// <summary>Colour for a control that cannot take transparent colours: transparent ones are skipped.</summary>
        internal static Color Opaque(Color c)
        {
            return c.A < 255 ? System.Drawing.Color.Empty : c;
        }
    }
}
