using System;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR.Entity;

namespace MellaZa.Forms
{
    public partial class SelectSubjectPanel : UserControl
    {
        /// <summary>
        /// Every helper here takes its target as object and casts it. Passing the wrong type throws
        /// InvalidCastException, and a null target throws NullReferenceException at the member
        /// access. NoInlining keeps each helper as its own call frame, so a failed cast appears
        /// under the helper's name in the stack trace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckPosition(object c, global::ComponentFactory.Krypton.Toolkit.VisualOrientation e)
        {
			((global::ComponentFactory.Krypton.Toolkit.KryptonCheckBox)c).CheckPosition = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxLabelStyle(object c, global::ComponentFactory.Krypton.Toolkit.LabelStyle e)
        {
			((global::ComponentFactory.Krypton.Toolkit.KryptonCheckBox)c).LabelStyle = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckBoxStateCommon(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonCheckBox)c).StateCommon;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckBoxValues(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonCheckBox)c).Values;
		}

        /// <summary>
        /// Each call adds one more handler, so adding the same delegate twice makes it run twice
        /// per change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChanged(object c, object e)
        {
			((global::ComponentFactory.Krypton.Toolkit.KryptonCheckBox)c).CheckedChanged += (EventHandler)e;
		}

        /// <summary>
        /// Passing false keeps the blank new-row line off the grid, so Rows.Count matches the bound
        /// rows only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object c, bool e)
        {
			((DataGridView)c).AllowUserToAddRows = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object c, bool e)
        {
			((DataGridView)c).AllowUserToDeleteRows = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeColumns(object c, bool e)
        {
			((DataGridView)c).AllowUserToResizeColumns = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object c, bool e)
        {
			((DataGridView)c).AllowUserToResizeRows = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClipboardCopyMode(object c, DataGridViewClipboardCopyMode e)
        {
			((DataGridView)c).ClipboardCopyMode = e;
		}

        /// <summary>
        /// Whether this height sticks depends on ColumnHeadersHeightSizeMode, because under
        /// AutoSize the grid sizes the header row itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object c, int e)
        {
			((DataGridView)c).ColumnHeadersHeight = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object c, DataGridViewColumnHeadersHeightSizeMode e)
        {
			((DataGridView)c).ColumnHeadersHeightSizeMode = e;
		}

        /// <summary>
        /// The argument must be an actual DataGridViewColumn array. A List or other collection
        /// fails the cast even if it holds columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object c, object e)
        {
			((DataGridViewColumnCollection)c).AddRange((global::System.Windows.Forms.DataGridViewColumn[])e);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridStyles(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonDataGridView)c).GridStyles;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridStyle(object c, global::ComponentFactory.Krypton.Toolkit.DataGridViewStyle e)
        {
			((global::ComponentFactory.Krypton.Toolkit.DataGridViewStyles)c).Style = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridStyleBackground(object c, global::ComponentFactory.Krypton.Toolkit.PaletteBackStyle e)
        {
			((global::ComponentFactory.Krypton.Toolkit.DataGridViewStyles)c).StyleBackground = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridStyleColumn(object c, global::ComponentFactory.Krypton.Toolkit.GridStyle e)
        {
			((global::ComponentFactory.Krypton.Toolkit.DataGridViewStyles)c).StyleColumn = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridStyleDataCells(object c, global::ComponentFactory.Krypton.Toolkit.GridStyle e)
        {
			((global::ComponentFactory.Krypton.Toolkit.DataGridViewStyles)c).StyleDataCells = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridStyleRow(object c, global::ComponentFactory.Krypton.Toolkit.GridStyle e)
        {
			((global::ComponentFactory.Krypton.Toolkit.DataGridViewStyles)c).StyleRow = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidthSizeMode(object c, DataGridViewRowHeadersWidthSizeMode e)
        {
			((global::System.Windows.Forms.DataGridView)c).RowHeadersWidthSizeMode = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object c)
        {
			return ((global::System.Windows.Forms.DataGridView)c).RowTemplate;
		}

        /// <summary>
        /// The cast is to DataGridViewBand, so both a column and the row template can be passed
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDefaultCellStyle(object c)
        {
			return ((global::System.Windows.Forms.DataGridViewBand)c).DefaultCellStyle;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellBackColor(object c, global::System.Drawing.Color e)
        {
			((DataGridViewCellStyle)c).BackColor = e;
		}

        /// <summary>
        /// Color is a struct, so the caller receives its own copy of the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetLightSkyBlue()
        {
			return global::System.Drawing.Color.LightSkyBlue;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionBackColor(object c, global::System.Drawing.Color e)
        {
			((DataGridViewCellStyle)c).SelectionBackColor = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionForeColor(object c, global::System.Drawing.Color e)
        {
			((DataGridViewCellStyle)c).SelectionForeColor = e;
		}

        /// <summary>
        /// This casts to DataGridViewRow, so the template from GetRowTemplate fits. A template's
        /// height applies to rows created after it is set, and existing rows keep their height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object c, int e)
        {
			((global::System.Windows.Forms.DataGridViewRow)c).Height = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(object c, DataGridViewSelectionMode e)
        {
			((global::System.Windows.Forms.DataGridView)c).SelectionMode = e;
		}

        /// <summary>
        /// The Krypton palette getters return object, so the next helper's cast decides what it
        /// accepts. StateCommon is read as PaletteDataGridViewRedirect, which is the type
        /// GetRedirectBackground, GetRedirectDataCell, GetRedirectHeaderColumn and
        /// GetRedirectHeaderRow cast to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridStateCommon(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonDataGridView)c).StateCommon;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRedirectBackground(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)c).Background;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRedirectBackStyle(object c, global::ComponentFactory.Krypton.Toolkit.PaletteBackStyle e)
        {
			((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)c).BackStyle = e;
		}

        /// <summary>
        /// The result is passed on as object, so a value of the wrong kind only surfaces as an
        /// InvalidCastException in the GetTripleRedirect helper it is handed to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRedirectDataCell(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)c).DataCell;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTripleRedirectBorder(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleRedirect)c).Border;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderColor1(object c, global::System.Drawing.Color e)
        {
			((global::ComponentFactory.Krypton.Toolkit.PaletteBorder)c).Color1 = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderDrawBorders(object c, global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders e)
        {
			((global::ComponentFactory.Krypton.Toolkit.PaletteBorder)c).DrawBorders = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTripleRedirectContent(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleRedirect)c).Content;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentColor1(object c, global::System.Drawing.Color e)
        {
			((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewContentStates)c).Color1 = e;
		}

        /// <summary>
        /// Font and TextH cast to PaletteDataGridViewContentCommon, while the color setters cast to
        /// PaletteDataGridViewContentStates. Content that passes only the second cast can take
        /// colors but not a font or text alignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentFont(object c, object e)
        {
			((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewContentCommon)c).Font = (global::System.Drawing.Font)e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRedirectHeaderColumn(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)c).HeaderColumn;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTripleRedirectBack(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleRedirect)c).Back;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentColor2(object c, global::System.Drawing.Color e)
        {
			((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewContentStates)c).Color2 = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentTextH(object c, global::ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign e)
        {
			((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewContentCommon)c).TextH = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRedirectHeaderRow(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)c).HeaderRow;
		}

        /// <summary>
        /// StateSelected is read as PaletteDataGridViewCells, the type GetCellsDataCell and
        /// GetCellsHeaderRow cast to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridStateSelected(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonDataGridView)c).StateSelected;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellsDataCell(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewCells)c).DataCell;
		}

        /// <summary>
        /// Back and Content here are read through PaletteDataGridViewTripleStates, the
        /// selected-state chain. The common-state chain uses GetTripleRedirectBack and
        /// GetTripleRedirectContent instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTripleStatesBack(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleStates)c).Back;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTripleStatesContent(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleStates)c).Content;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetBlack()
        {
			return global::System.Drawing.Color.Black;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellsHeaderRow(object c)
        {
			return ((global::ComponentFactory.Krypton.Toolkit.PaletteDataGridViewCells)c).HeaderRow;
		}

        /// <summary>
        /// RowEnter fires before the grid moves CurrentRow. A handler should therefore read the row
        /// from e.RowIndex, not from CurrentRow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRowEnter(object c, object e)
        {
			((global::System.Windows.Forms.DataGridView)c).RowEnter += (DataGridViewCellEventHandler)e;
		}

        /// <summary>
        /// RowPostPaint runs for every visible row on every repaint, so the attached handler has to
        /// stay cheap and must not change layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddRowPostPaint(object c, object e)
        {
			((global::System.Windows.Forms.DataGridView)c).RowPostPaint += (DataGridViewRowPostPaintEventHandler)e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddDoubleClick(object c, object e)
        {
			((global::System.Windows.Forms.Control)c).DoubleClick += (global::System.EventHandler)e;
		}

        /// <summary>
        /// e must be a string or null, and any other type fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeaderText(object c, object e)
        {
			((global::System.Windows.Forms.DataGridViewColumn)c).HeaderText = (string)e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object c, object e)
        {
			((global::System.Windows.Forms.DataGridViewColumn)c).Name = (string)e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object c, int e)
        {
			((global::System.Windows.Forms.DataGridViewColumn)c).Width = e;
		}

        /// <summary>
        /// With any auto-size mode other than None or NotSet, the grid recomputes the column width,
        /// so a value set through SetColumnWidth does not hold.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoSizeMode(object c, DataGridViewAutoSizeColumnMode e)
        {
			((global::System.Windows.Forms.DataGridViewColumn)c).AutoSizeMode = e;
		}

        /// <summary>
        /// The name must match a property of the bound items. A name that matches none leaves the
        /// column's cells empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object c, object e)
        {
			((global::System.Windows.Forms.DataGridViewColumn)c).DataPropertyName = (string)e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object c, bool e)
        {
			((global::System.Windows.Forms.DataGridViewBand)c).ReadOnly = e;
		}

        /// <summary>
        /// The cast is to DataGridViewTextBoxColumn, not DataGridViewColumn, so only text box
        /// columns can be passed and any other column type throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object c, DataGridViewColumnSortMode e)
        {
			((DataGridViewTextBoxColumn)c).SortMode = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellAlignment(object c, DataGridViewContentAlignment e)
        {
			((DataGridViewCellStyle)c).Alignment = e;
		}

        /// <summary>
        /// This replaces the band's whole cell style object, unlike SetCellAlignment and
        /// SetCellFormat, which change one field of a style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object c, object e)
        {
			((global::System.Windows.Forms.DataGridViewBand)c).DefaultCellStyle = (global::System.Windows.Forms.DataGridViewCellStyle)e;
		}

        /// <summary>
        /// The format string applies only to cell values that can be formatted with it, such as
        /// numbers and other IFormattable values. Plain strings show unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCellFormat(object c, object e)
        {
			((DataGridViewCellStyle)c).Format = (string)e;
		}

        /// <summary>
        /// Each image getter reads one property of the project's Resources class and returns it as
        /// object, so the caller casts it back to an image.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEbbinghausButtonImage()
        {
			return global::MellaZa.Properties.Resources.btnebbinghaus;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetClearButtonImage()
        {
			return global::MellaZa.Properties.Resources.btnclear;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTestAllButtonImage()
        {
			return global::MellaZa.Properties.Resources.btntestall;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDeleteItemButtonImage()
        {
			return global::MellaZa.Properties.Resources.btndeleteitem;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTestSelectedButtonImage()
        {
			return global::MellaZa.Properties.Resources.btntestselected;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::System.Drawing.Color GetNavy()
        {
			return global::System.Drawing.Color.Navy;
		}

        /// <summary>
        /// c must be a SubjectShowPanel, and the value is assigned as passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSubjectShowTime(object c, SubjectShowTime value)
        {
			((SubjectShowPanel)c).SubjectShowTime = value;
		}

        /// <summary>
        /// AutoScaleDimensions is the size the layout was designed at, and at run time the control
        /// scales by the ratio of the current size to it. For example, dimensions of 96 by 96 under
        /// AutoScaleMode.Dpi, shown at 144 DPI, scale everything by 1.5. The mode set by
        /// SetAutoScaleMode has to match the kind of dimensions given here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object c, global::System.Drawing.SizeF e)
        {
			((global::System.Windows.Forms.ContainerControl)c).AutoScaleDimensions = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object c, AutoScaleMode e)
        {
			((global::System.Windows.Forms.ContainerControl)c).AutoScaleMode = e;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object c)
        {
			return ((global::System.Windows.Forms.Control)c).Controls;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object c, object e)
        {
			((global::System.Windows.Forms.Control)c).Name = (string)e;
		}

        /// <summary>
        /// The control must implement ISupportInitialize. EndInit closes the batch opened by
        /// BeginInit, so it belongs after every property of that control has been set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object c)
        {
			((global::System.ComponentModel.ISupportInitialize)c).EndInit();
		}

        /// <summary>
        /// ResumeLayout(false) skips the pending layout pass, which PerformControlLayout runs
        /// later. The body is identical to ResumePanelLayout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(object c, bool e)
        {
			((global::System.Windows.Forms.Control)c).ResumeLayout(e);
		}

        /// <summary>
        /// This runs the layout pass that ResumeLayout(false) held back, once the controls have
        /// resumed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object c)
        {
			((global::System.Windows.Forms.Control)c).PerformLayout();
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumePanelLayout(object c, bool e)
        {
			((global::System.Windows.Forms.Control)c).ResumeLayout(e);
		}
    }
}
