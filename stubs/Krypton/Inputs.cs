// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit; not served by any registry here),
// written from the project's call sites: KryptonTextBox, KryptonRichTextBox, KryptonComboBox,
// KryptonNumericUpDown, KryptonTrackBar and KryptonDataGridView, built on the WinForms controls of the same
// kind. Text box font and border, and the grid's colours, fonts, padding and alignment are applied.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonTextBox : TextBox
    {
        private readonly Look _look = new Look();

        public KryptonTextBox()
        {
            StateCommon = new PaletteInputControlTripleRedirect(ApplyLook);
            ApplyLook();
        }

        public PaletteInputControlTripleRedirect StateCommon { get; }

        private void ApplyLook()
        {
            if (StateCommon == null) return;
            _look.Put("Font", StateCommon.Content.Font, v => Font = v);
            PaletteBorder border = StateCommon.Border;
            bool none = border.Draw == InheritBool.False || (border.DrawBordersSet && border.DrawBorders == PaletteDrawBorders.None);
            _look.Put("BorderStyle", none ? BorderStyle.None : BorderStyle.FixedSingle, v => BorderStyle = v);
        }
    }

    public class KryptonRichTextBox : RichTextBox
    {
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
    }

    public class KryptonTrackBar : TrackBar
    {
        public PaletteBackStyle BackStyle { get; set; }
        public bool DrawBackground { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        private readonly Look _look = new Look();

        public KryptonDataGridView()
        {
            StateCommon = new PaletteDataGridViewRedirect(ApplyLook);
            StateNormal = new PaletteDataGridViewAll(ApplyLook);
            StateSelected = new PaletteDataGridViewCells(ApplyLook);
            GridStyles = new DataGridViewStyles(null);
        }

        public PaletteDataGridViewRedirect StateCommon { get; }
        public PaletteDataGridViewAll StateNormal { get; }
        public PaletteDataGridViewCells StateSelected { get; }
        public DataGridViewStyles GridStyles { get; }

        private void ApplyLook()
        {
            if (StateSelected == null) return;
            PaletteDataGridViewTripleRedirect cell = StateCommon.DataCell, column = StateCommon.HeaderColumn, row = StateCommon.HeaderRow;
            PaletteDataGridViewTripleStates normal = StateNormal.DataCell, selected = StateSelected.DataCell;

            // The grid cannot be transparent: a transparent background takes the parent's colour.
            Color background = StateCommon.Background.Color1;
            if (!background.IsEmpty && background.A < 255) background = Parent != null && Parent.BackColor.A == 255 ? Parent.BackColor : SystemColors.Window;
            if (background.IsEmpty && StateCommon.BackStyle == PaletteBackStyle.GridBackgroundList) background = SystemColors.Window;
            _look.Put("BackgroundColor", background, v => { if (!v.IsEmpty) BackgroundColor = v; });
            _look.Put("GridColor", Look.Opaque(Look.Color(normal.Border.Color1, cell.Border.Color1)), v => { if (!v.IsEmpty) GridColor = v; });

            DataGridViewCellStyle style = DefaultCellStyle;
            _look.Put("CellBack", Look.Opaque(Look.Color(normal.Back.Color1, cell.Back.Color1)), v => style.BackColor = v);
            _look.Put("CellFore", Look.Color(normal.Content.Color1, cell.Content.Color1, cell.Content.ShortText.Color1), v => style.ForeColor = v);
            _look.Put("CellFont", Look.First(normal.Content.Font, cell.Content.Font), v => style.Font = v);
            _look.Put("CellPadding", Look.Pad(cell.Content.Padding), v => { if (v.Left >= 0) style.Padding = v; });
            _look.Put("CellAlign", Align(cell.Content), v => { if (v != 0) style.Alignment = v; });
            _look.Put("CellWrap", cell.Content.ShortText.Trim == PaletteTextTrim.EllipsisCharacter, v => style.WrapMode = v ? DataGridViewTriState.False : DataGridViewTriState.NotSet);
            _look.Put("SelBack", Look.Opaque(selected.Back.Color1), v => style.SelectionBackColor = v);
            _look.Put("SelFore", selected.Content.Color1, v => style.SelectionForeColor = v);

            DataGridViewCellStyle head = ColumnHeadersDefaultCellStyle;
            _look.Put("HeadBack", Look.Opaque(column.Back.Color1), v => { head.BackColor = v; if (!v.IsEmpty) EnableHeadersVisualStyles = false; });
            _look.Put("HeadFore", Look.Color(column.Content.Color1, column.Content.ShortText.Color1), v => head.ForeColor = v);
            _look.Put("HeadFont", column.Content.Font, v => head.Font = v);
            _look.Put("HeadPadding", Look.Pad(column.Content.Padding), v => { if (v.Left >= 0) head.Padding = v; });
            _look.Put("HeadAlign", Align(column.Content), v => { if (v != 0) head.Alignment = v; });
            _look.Put("RowHeadBack", Look.Opaque(row.Back.Color1), v => { RowHeadersDefaultCellStyle.BackColor = v; if (!v.IsEmpty) EnableHeadersVisualStyles = false; });
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            ApplyLook();
        }

        private static DataGridViewContentAlignment Align(PaletteDataGridViewContentCommon content)
        {
            if (content.TextH == 0 && content.TextV == 0) return 0;
            return (DataGridViewContentAlignment)Look.Align(content.TextH, content.TextV, ContentAlignment.MiddleLeft);
        }
    }
}
