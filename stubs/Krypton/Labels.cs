// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit; not served by any registry here),
// written from the project's call sites: KryptonLabel, KryptonLinkLabel, KryptonCheckBox and KryptonRadioButton,
// built on the WinForms Label, CheckBox and RadioButton. Text colour, font, back colour, alignment and
// Values.Image from the palettes are applied to the control; the background is transparent as in Krypton.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label
    {
        private static readonly Font BoldFont = new Font(Control.DefaultFont, FontStyle.Bold);
        private readonly Look _look = new Look();
        private LabelStyle _labelStyle;

        public KryptonLabel()
        {
            StateCommon = new PaletteContent(ApplyLook);
            StateNormal = new PaletteContent(ApplyLook);
            OverrideFocus = new PaletteContent(ApplyLook);
            Values = new LabelValues(this, ApplyLook);
            AutoSize = true;
            ApplyLook();
        }

        public PaletteContent StateCommon { get; }
        public PaletteContent StateNormal { get; }
        public PaletteContent OverrideFocus { get; }
        public LabelValues Values { get; }

        public LabelStyle LabelStyle
        {
            get { return _labelStyle; }
            // Of the label styles, only the three bold ones change anything here, and they only
            // add a bold default font. Krypton draws each label style with its own palette fonts
            // and colours.
            set { _labelStyle = value; ApplyLook(); }
        }

        internal virtual PaletteContent[] Chain()
        {
            return new[] { StateNormal, StateCommon };
        }

        internal virtual Color DefaultTextColor { get { return Color.Empty; } }

        internal virtual Font WantedFont(Font font)
        {
            return font;
        }

        internal void ApplyLook()
        {
            if (Values == null) return;
            PaletteContent[] chain = Array.FindAll(Chain(), c => c != null);
            PaletteContentText[] texts = Array.ConvertAll(chain, c => c.ShortText);
            bool bold = _labelStyle == LabelStyle.BoldPanel || _labelStyle == LabelStyle.TitleControl || _labelStyle == LabelStyle.TitlePanel;
            _look.Put("ForeColor", Look.Color(Look.Color(Array.ConvertAll(texts, t => t.Color1)), DefaultTextColor), v => ForeColor = v);
            _look.Put("Font", WantedFont(Look.First(Look.First(Array.ConvertAll(texts, t => t.Font)), bold ? BoldFont : null)), v => Font = v);
            _look.Put("BackColor", Look.Color(Look.Color(Array.ConvertAll(chain, c => c.Back.Color1)), Color.Transparent), v => BackColor = v);
            _look.Put("TextAlign", Look.Align(Look.Set(Array.ConvertAll(texts, t => t.TextH)), Look.Set(Array.ConvertAll(texts, t => t.TextV)), ContentAlignment.MiddleLeft), v => TextAlign = v);
            _look.Put("AutoEllipsis", Array.Exists(texts, t => t.Trim == PaletteTextTrim.EllipsisCharacter), v => AutoEllipsis = v);
            Image img = Values.Image;
            _look.Put("Image", img, v => Image = v);
            _look.Put("ImageAlign", Look.Align(Look.Set(Array.ConvertAll(chain, c => c.Image.ImageH)), Look.Set(Array.ConvertAll(chain, c => c.Image.ImageV)), ContentAlignment.MiddleLeft), v => ImageAlign = v);
            // Krypton puts the image beside the text: leave room for it on the left.
            _look.Put("ImagePadding", img == null ? 0 : img.Width + 2, v => Padding = new Padding(v, Padding.Top, Padding.Right, Padding.Bottom));
        }
    }

    public class KryptonLinkLabel : KryptonLabel
    {
        private KryptonLinkBehavior _linkBehavior = KryptonLinkBehavior.AlwaysUnderline;
        private bool _linkVisited, _hot;

        public KryptonLinkLabel()
        {
            OverrideNotVisited = new PaletteContent(ApplyLook);
            Cursor = Cursors.Hand;
            ApplyLook();
        }

        public event EventHandler LinkClicked;

        public PaletteContent OverrideNotVisited { get; }

        public KryptonLinkBehavior LinkBehavior
        {
            get { return _linkBehavior; }
            set { _linkBehavior = value; ApplyLook(); }
        }

        public bool LinkVisited
        {
            get { return _linkVisited; }
            set { _linkVisited = value; ApplyLook(); }
        }

        internal override PaletteContent[] Chain()
        {
            return new[] { _linkVisited ? null : OverrideNotVisited, StateNormal, StateCommon };
        }

        internal override Color DefaultTextColor { get { return Color.Blue; } }

        internal override Font WantedFont(Font font)
        {
            bool underline = _linkBehavior == KryptonLinkBehavior.AlwaysUnderline || (_linkBehavior == KryptonLinkBehavior.HoverUnderline && _hot);
            if (font == null && !underline && !Font.Underline) return null;
            Font f = font ?? Font;
            FontStyle style = underline ? f.Style | FontStyle.Underline : f.Style & ~FontStyle.Underline;
            return f.Style == style ? f : new Font(f, style);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseEnter(EventArgs e) { _hot = true; ApplyLook(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _hot = false; ApplyLook(); base.OnMouseLeave(e); }
    }

    public class KryptonCheckBox : CheckBox
    {
        private readonly Look _look = new Look();
        private VisualOrientation _checkPosition;

        public KryptonCheckBox()
        {
            StateCommon = new PaletteContent(ApplyLook);
            Values = new LabelValues(this, ApplyLook);
            AutoSize = true;
            ApplyLook();
        }

        public PaletteContent StateCommon { get; }
        public LabelValues Values { get; }
        /// <summary>
        /// This is stored but never applied. In Krypton the label style picks the palette the check
        /// box text is drawn with.
        /// </summary>
        public LabelStyle LabelStyle { get; set; }

        public VisualOrientation CheckPosition
        {
            get { return _checkPosition; }
            set
            {
                _checkPosition = value;
                // Any value other than Top puts the check box on the left. Krypton also places it
                // below, left or right for the other orientations.
                CheckAlign = value == VisualOrientation.Top ? ContentAlignment.TopCenter : ContentAlignment.MiddleLeft;
                TextAlign = value == VisualOrientation.Top ? ContentAlignment.BottomCenter : ContentAlignment.MiddleLeft;
            }
        }

        private void ApplyLook()
        {
            if (Values == null) return;
            _look.Put("ForeColor", StateCommon.ShortText.Color1, v => ForeColor = v);
            _look.Put("Font", StateCommon.ShortText.Font, v => Font = v);
            _look.Put("BackColor", Look.Color(StateCommon.Back.Color1, Color.Transparent), v => BackColor = v);
            _look.Put("Image", Values.Image, v => Image = v);
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        private readonly Look _look = new Look();

        public KryptonRadioButton()
        {
            StateCommon = new PaletteContent(ApplyLook);
            Values = new LabelValues(this, ApplyLook);
            AutoSize = true;
            ApplyLook();
        }

        public PaletteContent StateCommon { get; }
        public LabelValues Values { get; }

        private void ApplyLook()
        {
            if (Values == null) return;
            _look.Put("ForeColor", StateCommon.ShortText.Color1, v => ForeColor = v);
            _look.Put("Font", StateCommon.ShortText.Font, v => Font = v);
            _look.Put("BackColor", Look.Color(StateCommon.Back.Color1, Color.Transparent), v => BackColor = v);
            _look.Put("Image", Values.Image, v => Image = v);
        }
    }
}
