// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit; not served by any registry here),
// written from the project's call sites: KryptonButton, KryptonCheckButton and KryptonCheckSet, built on the
// WinForms Button. The state palettes (normal, tracking, pressed, checked, default/focus overrides) are
// applied to the button's back colour, background image, border, text colour, font and alignment.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonButton : Button
    {
        private readonly Look _look = new Look();
        private bool _checked, _hot, _pressed, _allowFocus = true;
        private ButtonStyle _buttonStyle;

        public KryptonButton()
        {
            StateCommon = new PaletteTripleRedirect(ApplyLook);
            OverrideDefault = new PaletteTripleRedirect(ApplyLook);
            OverrideFocus = new PaletteTripleRedirect(ApplyLook);
            StateNormal = new PaletteTriple(ApplyLook);
            StatePressed = new PaletteTriple(ApplyLook);
            StateTracking = new PaletteTriple(ApplyLook);
            Values = new ButtonValues(this, ApplyLook);
            FlatStyle = FlatStyle.Flat;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            ApplyLook();
        }

        public PaletteTripleRedirect StateCommon { get; }
        public PaletteTripleRedirect OverrideDefault { get; }
        public PaletteTripleRedirect OverrideFocus { get; }
        public PaletteTriple StateNormal { get; }
        public PaletteTriple StatePressed { get; }
        public PaletteTriple StateTracking { get; }
        public ButtonValues Values { get; }
        public PaletteMode PaletteMode { get; set; }
        public KryptonContextMenu KryptonContextMenu { get; set; }

        public ButtonStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set { _buttonStyle = value; ApplyLook(); }
        }

        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                CheckedValueChanged();
            }
        }

        public bool AllowFocus
        {
            get { return _allowFocus; }
            set { _allowFocus = value; SetStyle(ControlStyles.Selectable, value); }
        }

        protected override Size DefaultSize { get { return new Size(90, 25); } }

        internal bool Hot { get { return _hot; } }
        internal bool Pressed { get { return _pressed; } }

        internal virtual void CheckedValueChanged()
        {
            ApplyLook();
        }

        /// <summary>The state palette for the current mouse/check state; null while the control is being built.</summary>
        internal virtual PaletteTriple StateNow()
        {
            if (!Enabled) return StateNormal;
            if (_pressed || _checked) return StatePressed;
            if (_hot) return StateTracking;
            return StateNormal;
        }

        internal virtual Image ImageNow()
        {
            Image img = null;
            if (_pressed || _checked) img = Values.ImageStates.ImagePressed;
            else if (_hot) img = Values.ImageStates.ImageTracking;
            return img ?? Values.Image;
        }

        internal virtual ButtonStyle StyleNow()
        {
            return _buttonStyle;
        }

        internal void ApplyLook()
        {
            PaletteTriple state = StateNow();
            if (state == null || Values == null) return;
            bool normal = Enabled && !_hot && !_pressed && !_checked;
            PaletteTriple[] chain = normal
                ? new PaletteTriple[] { Focused ? OverrideFocus : null, IsDefault ? OverrideDefault : null, state, StateCommon }
                : new PaletteTriple[] { state, StateCommon };
            chain = Array.FindAll(chain, t => t != null);
            PaletteBack[] backs = Array.ConvertAll(chain, t => t.Back);
            PaletteBorder[] borders = Array.ConvertAll(chain, t => t.Border);
            PaletteContentText[] texts = Array.ConvertAll(chain, t => t.Content.ShortText);

            bool lowProfile = StyleNow() == ButtonStyle.LowProfile && normal;
            // A checked button whose palettes leave the back colour unset takes the toolkit palette's checked colour.
            Color back = Look.Color(Look.Color(Array.ConvertAll(backs, b => b.Color1)), _checked ? Color.FromArgb(255, 213, 140) : Color.Empty);
            InheritBool drawBack = Look.Set(Array.ConvertAll(backs, b => b.Draw));
            if (drawBack == InheritBool.False || (lowProfile && back.IsEmpty)) back = Color.Transparent;
            _look.Put("BackColor", back, v => BackColor = v);
            _look.Put("MouseOver", Look.Opaque(back), v => { FlatAppearance.MouseOverBackColor = v; FlatAppearance.MouseDownBackColor = v; });
            Image backImage = drawBack == InheritBool.False ? null : Look.First(Array.ConvertAll(backs, b => b.Image));
            _look.Put("BackgroundImage", backImage, v => BackgroundImage = v);
            _look.Put("BackgroundImageLayout", Look.Layout(Look.Set(Array.ConvertAll(backs, b => b.ImageStyle))), v => BackgroundImageLayout = v);

            PaletteBorder setBorders = Array.Find(borders, b => b.DrawBordersSet);
            InheritBool drawBorder = Look.Set(Array.ConvertAll(borders, b => b.Draw));
            int width = Math.Max(1, Array.ConvertAll(borders, b => b.Width).Max0());
            if (drawBorder == InheritBool.False || lowProfile || (setBorders != null && setBorders.DrawBorders == PaletteDrawBorders.None)) width = 0;
            _look.Put("BorderSize", width + 1, v => FlatAppearance.BorderSize = v - 1);
            _look.Put("BorderColor", Look.Opaque(Look.Color(Array.ConvertAll(borders, b => b.Color1))), v => FlatAppearance.BorderColor = v);

            _look.Put("ForeColor", Look.Color(Array.ConvertAll(texts, t => t.Color1)), v => ForeColor = v);
            _look.Put("Font", Look.First(Array.ConvertAll(texts, t => t.Font)), v => Font = v);
            _look.Put("TextAlign", Look.Align(Look.Set(Array.ConvertAll(texts, t => t.TextH)), Look.Set(Array.ConvertAll(texts, t => t.TextV)), ContentAlignment.MiddleCenter), v => TextAlign = v);
            Padding pad = Look.Pad(StateCommon.Padding, Look.Pad(Array.ConvertAll(chain, t => t.Content.Padding)));
            _look.Put("Padding", pad, v => { if (v.Left >= 0) Padding = v; });
            _look.Put("Image", ImageNow(), v => Image = v);
        }

        protected override bool ShowFocusCues
        {
            get
            {
                InheritBool draw = Look.Set(OverrideFocus.Content.DrawFocus, StateNormal.Content.DrawFocus, StateCommon.Content.DrawFocus);
                return draw != InheritBool.False && base.ShowFocusCues;
            }
        }

        public override void NotifyDefault(bool value)
        {
            base.NotifyDefault(value);
            ApplyLook();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (KryptonContextMenu != null) KryptonContextMenu.Show(this, PointToScreen(new Point(0, Height)));
        }

        protected override void OnMouseEnter(EventArgs e) { _hot = true; ApplyLook(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _hot = _pressed = false; ApplyLook(); base.OnMouseLeave(e); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { _pressed = true; ApplyLook(); }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_pressed) { _pressed = false; ApplyLook(); }
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e) { ApplyLook(); base.OnEnabledChanged(e); }
        protected override void OnGotFocus(EventArgs e) { ApplyLook(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { ApplyLook(); base.OnLostFocus(e); }
    }

    public class KryptonCheckButton : KryptonButton
    {
        internal KryptonCheckSet CheckSet;
        private ButtonStyle _checkButtonStyle;

        public KryptonCheckButton()
        {
            StateCheckedNormal = new PaletteTriple(ApplyLook);
            StateCheckedPressed = new PaletteTriple(ApplyLook);
            StateCheckedTracking = new PaletteTriple(ApplyLook);
            AllowUncheck = true;
        }

        public event EventHandler CheckedChanged;

        public PaletteTriple StateCheckedNormal { get; }
        public PaletteTriple StateCheckedPressed { get; }
        public PaletteTriple StateCheckedTracking { get; }
        public bool AllowUncheck { get; set; }
        public bool AllowCheckStyleHover { get; set; }

        public ButtonStyle CheckButtonStyle
        {
            get { return _checkButtonStyle; }
            set { _checkButtonStyle = value; ApplyLook(); }
        }

        internal override void CheckedValueChanged()
        {
            base.CheckedValueChanged();
            if (CheckSet != null) CheckSet.ButtonChanged(this);
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override PaletteTriple StateNow()
        {
            if (!Checked || StateCheckedNormal == null) return base.StateNow();
            if (Pressed) return StateCheckedPressed;
            if (Hot && AllowCheckStyleHover) return StateCheckedTracking;
            return StateCheckedNormal;
        }

        internal override Image ImageNow()
        {
            if (!Checked) return base.ImageNow();
            ButtonImageStates s = Values.ImageStates;
            Image img = Pressed ? s.ImageCheckedPressed : Hot && AllowCheckStyleHover ? s.ImageCheckedTracking : null;
            return img ?? s.ImageCheckedNormal ?? Values.Image;
        }

        internal override ButtonStyle StyleNow()
        {
            return Checked && _checkButtonStyle != 0 ? _checkButtonStyle : base.StyleNow();
        }

        protected override void OnClick(EventArgs e)
        {
            if (!Checked) Checked = true;
            else if (AllowUncheck && CheckSet == null) Checked = false;
            base.OnClick(e);
        }
    }

    /// <summary>Keeps at most one of its check buttons checked.</summary>
    public class KryptonCheckSet : Component, ISupportInitialize
    {
        private KryptonCheckButton _checked;

        public KryptonCheckSet(IContainer container)
        {
            CheckButtons = new KryptonCheckButtonCollection(this);
            if (container != null) container.Add(this);
        }

        public KryptonCheckButtonCollection CheckButtons { get; }

        public int CheckedIndex
        {
            get { return _checked == null ? -1 : CheckButtons.IndexOfButton(_checked); }
            set
            {
                if (value < 0) CheckedButton = null;
                else CheckButtons[value].Checked = true;
            }
        }

        public KryptonCheckButton CheckedButton
        {
            get { return _checked; }
            set
            {
                if (value != null) value.Checked = true;
                else if (_checked != null) _checked.Checked = false;
            }
        }

        internal void ButtonChanged(KryptonCheckButton button)
        {
            if (button.Checked)
            {
                KryptonCheckButton old = _checked;
                _checked = button;
                if (old != null && old != button) old.Checked = false;
            }
            else if (_checked == button)
            {
                _checked = null;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public class KryptonCheckButtonCollection : CollectionBase
        {
            private readonly KryptonCheckSet _set;

            internal KryptonCheckButtonCollection(KryptonCheckSet set) { _set = set; }

            public KryptonCheckButton this[int index] { get { return (KryptonCheckButton)List[index]; } }

            public int Add(KryptonCheckButton button) { return List.Add(button); }

            internal int IndexOfButton(KryptonCheckButton button) { return List.IndexOf(button); }

            protected override void OnInsertComplete(int index, object value)
            {
                KryptonCheckButton button = (KryptonCheckButton)value;
                button.CheckSet = _set;
                if (button.Checked) _set.ButtonChanged(button);
            }

            protected override void OnRemoveComplete(int index, object value)
            {
                KryptonCheckButton button = (KryptonCheckButton)value;
                button.CheckSet = null;
                if (_set._checked == button) _set._checked = null;
            }

            protected override void OnClear()
            {
                foreach (KryptonCheckButton button in InnerList) button.CheckSet = null;
                _set._checked = null;
            }
        }
    }

    internal static class LookExtensions
    {
        internal static int Max0(this int[] values)
        {
            int max = 0;
            foreach (int v in values) if (v > max) max = v;
            return max;
        }
    }
}
