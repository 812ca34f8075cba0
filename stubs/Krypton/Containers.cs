// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit; not served by any registry here),
// written from the project's call sites: KryptonPanel, KryptonGroupPanel, KryptonGroup, KryptonBorderEdge and
// KryptonForm, built on the WinForms Panel, Control and Form. Panels show their palette colour (a vertical
// gradient when Color2 differs), background image, or nothing when Draw is False; the form paints no frame.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPanel : Panel, ISupportInitialize
    {
        private readonly Look _look = new Look();

        public KryptonPanel()
        {
            StateCommon = new PaletteBack(ApplyLook);
            StateNormal = new PaletteBack(ApplyLook);
        }

        public PaletteBack StateCommon { get; }
        public PaletteBack StateNormal { get; }
        public PaletteBackStyle PanelBackStyle { get; set; }

        private bool DrawNothing { get { return Look.Set(StateNormal.Draw, StateCommon.Draw) == InheritBool.False; } }

        private void ApplyLook()
        {
            if (StateNormal == null) return;
            bool none = DrawNothing;
            _look.Put("BackColor", none ? Color.Transparent : Look.Color(StateNormal.Color1, StateCommon.Color1), v => BackColor = v);
            _look.Put("BackgroundImage", none ? null : Look.First(StateNormal.Image, StateCommon.Image), v => BackgroundImage = v);
            _look.Put("BackgroundImageLayout", Look.Layout(Look.Set(StateNormal.ImageStyle, StateCommon.ImageStyle)), v => BackgroundImageLayout = v);
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color c1 = Look.Color(StateNormal.Color1, StateCommon.Color1);
            Color c2 = Look.Color(StateNormal.Color2, StateCommon.Color2);
            PaletteColorStyle style = Look.Set(StateNormal.ColorStyle, StateCommon.ColorStyle);
            if (DrawNothing || BackgroundImage != null || c1.A < 255 || c2.A < 255 || c1 == c2 || style == PaletteColorStyle.Solid
                || ClientSize.Width <= 0 || ClientSize.Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, c1, c2, 90f))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonGroupPanel : KryptonPanel
    {
        internal KryptonGroupPanel() { }
    }

    /// <summary>A bordered group: the border shows through the padding around the filling Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        private readonly Look _look = new Look();

        public KryptonGroup()
        {
            StateCommon = new PaletteDoubleRedirect(ApplyLook);
            Panel = new KryptonGroupPanel();
            Panel.Dock = DockStyle.Fill;
            Controls.Add(Panel);
            SetStyle(ControlStyles.ResizeRedraw, true);
            ApplyLook();
        }

        public PaletteDoubleRedirect StateCommon { get; }
        public KryptonGroupPanel Panel { get; }

        private void ApplyLook()
        {
            if (Panel == null) return;
            PaletteBorder border = StateCommon.Border;
            PaletteDrawBorders sides = border.DrawBordersSet ? border.DrawBorders : PaletteDrawBorders.All;
            int w = border.Draw == InheritBool.False ? 0 : Math.Max(1, border.Width);
            _look.Put("Padding", new Padding((sides & PaletteDrawBorders.Left) != 0 ? w : 0, (sides & PaletteDrawBorders.Top) != 0 ? w : 0,
                (sides & PaletteDrawBorders.Right) != 0 ? w : 0, (sides & PaletteDrawBorders.Bottom) != 0 ? w : 0), v => Padding = v);
            _look.Put("BackColor", StateCommon.Back.Color1, v => Panel.BackColor = v);
            _look.Put("BorderColor", Look.Color(border.Color1, SystemColors.ControlDark), v => BackColor = v);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A line drawn in StateCommon.Color1 over the whole control.</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            StateCommon = new PaletteBorderEdgeRedirect(Invalidate);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        public PaletteBorderEdgeRedirect StateCommon { get; }
        public Orientation Orientation { get; set; }

        protected override Size DefaultSize { get { return new Size(50, 1); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(Look.Color(StateCommon.Color1, SystemColors.ControlDark)))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            base.OnPaint(e);
        }
    }

    public class KryptonForm : Form
    {
        public KryptonForm()
        {
            StateCommon = new PaletteFormRedirect(null);
        }

        public PaletteFormRedirect StateCommon { get; }
    }
}
