using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace MellaZa.Paper
{
	public partial class frmSimulationExam : Form
	{
		/// <summary>
		/// Every helper casts its object argument to one fixed type. A wrong type throws
		/// InvalidCastException. A null passes the cast and then throws NullReferenceException on
		/// the member access. NoInlining keeps each helper as its own call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitializeRuntime()
		{
			LOES243EbYKmKmg9PG.GnrIWmdSCJyrvlrpKd.nNDUwQazRHxbN();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReturnFalse()
		{
			return false;
		}

		/// <summary>
		/// SetStyle is protected, so static code reaches it only through a member of this class.
		/// The cast accepts only a frmSimulationExam, not any control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlStyle(object control, ControlStyles style, bool enable)
		{
			((frmSimulationExam)control).SetStyle(style, enable);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object control)
		{
			return ((Control)control).Controls;
		}

		/// <summary>
		/// Control.ControlCollection derives from ArrangedElementCollection, so this counts what
		/// GetControls returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetElementCount(object collection)
		{
			return ((System.Windows.Forms.Layout.ArrangedElementCollection)collection).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCheckButtons(object checkSet)
		{
			return ((KryptonCheckSet)checkSet).CheckButtons;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCollectionEnumerator(object collection)
		{
			// Changing the collection during enumeration makes the next MoveNext throw.
			return ((System.Collections.CollectionBase)collection).GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnumeratorCurrent(object enumerator)
		{
			// Throws InvalidOperationException before the first MoveNext or after MoveNext has
			// returned false.
			return ((System.Collections.IEnumerator)enumerator).Current;
		}

		/// <summary>
		/// Every call must be matched by EndTableInit on the same table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginTableInit(object table)
		{
			((DataTable)table).BeginInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetBlackColor()
		{
			return Color.Black;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetActiveLinkColor(object column, Color value)
		{
			((DataGridViewLinkColumn)column).ActiveLinkColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LookupString(int index)
		{
			return PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object first, object second)
		{
			// A null operand counts as an empty string, so the result is never null. For example,
			// "A" and null give "A". A non-string operand throws InvalidCastException.
			return (string)first + (string)second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnDataPropertyName(object column, object value)
		{
			((DataGridViewColumn)column).DataPropertyName = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeaderText(object column, object value)
		{
			((DataGridViewColumn)column).HeaderText = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLinkBehavior(object column, LinkBehavior value)
		{
			((DataGridViewLinkColumn)column).LinkBehavior = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLinkColor(object column, Color value)
		{
			((DataGridViewLinkColumn)column).LinkColor = value;
		}

		/// <summary>
		/// A value below 2 throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnMinimumWidth(object column, int value)
		{
			((DataGridViewColumn)column).MinimumWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnName(object column, object value)
		{
			((DataGridViewColumn)column).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandReadOnly(object band, bool value)
		{
			((DataGridViewBand)band).ReadOnly = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBandResizable(object band, DataGridViewTriState value)
		{
			((DataGridViewBand)band).Resizable = value;
		}

		/// <summary>
		/// When true, a link that has been clicked is drawn in the visited colour instead of
		/// LinkColor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTrackVisitedState(object column, bool value)
		{
			((DataGridViewLinkColumn)column).TrackVisitedState = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableColumns(object table)
		{
			return ((DataTable)table).Columns;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			// Turns a typeof handle into the Type that AddTableColumn takes.
			return Type.GetTypeFromHandle(handle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AddTableColumn(object columns, object name, Type type)
		{
			// Throws DuplicateNameException when the table already has a column of that name.
			return ((DataColumnCollection)columns).Add((string)name, type);
		}

		/// <summary>
		/// Tag is null until something sets it, so callers converting it must allow for null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlTag(object control)
		{
			return ((Control)control).Tag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ConvertToInt(object value)
		{
			return TypeConvert.ToInt(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SelectTableRows(object table, object filter, object sort)
		{
			// filter and sort are DataTable expression strings. No match gives an empty array, not
			// null, and a malformed expression throws.
			return ((DataTable)table).Select((string)filter, (string)sort);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object NewTableRow(object table)
		{
			// The new row carries the table's schema but is not in Rows until AddTableRow adds it.
			return ((DataTable)table).NewRow();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDataCollectionCount(object collection)
		{
			// DataRowCollection and DataColumnCollection both derive from
			// InternalDataCollectionBase, so this counts the results of GetTableRows and
			// GetTableColumns.
			return ((InternalDataCollectionBase)collection).Count;
		}

		/// <summary>
		/// index is the zero-based column position. An index out of range throws
		/// IndexOutOfRangeException, and a value that cannot be converted to the column's type
		/// throws ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowValue(object row, int index, object value)
		{
			((DataRow)row)[index] = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		/// <summary>
		/// A row that already belongs to this or another table makes Add throw ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTableRow(object rows, object row)
		{
			((DataRowCollection)rows).Add((DataRow)row);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndTableInit(object table)
		{
			((DataTable)table).EndInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelStyle(object label, LabelStyle value)
		{
			((KryptonLabel)label).LabelStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object control, Point value)
		{
			((Control)control).Location = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object control, object value)
		{
			((Control)control).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object control, Size value)
		{
			((Control)control).Size = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLabelStateNormal(object label)
		{
			return ((KryptonLabel)label).StateNormal;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetContentShortText(object content)
		{
			return ((PaletteContent)content).ShortText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color ColorFromRgb(int red, int green, int blue)
		{
			// Each component must be 0 to 255, or ArgumentException is thrown. Alpha is always
			// 255, so (0, 0, 0) is opaque black.
			return Color.FromArgb(red, green, blue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContentTextColor1(object text, Color value)
		{
			((PaletteContentText)text).Color1 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContentTextFont(object text, object value)
		{
			((PaletteContentText)text).Font = (Font)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLabelValues(object label)
		{
			return ((KryptonLabel)label).Values;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		/// <summary>
		/// Returns -1 when the character is absent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int IndexOfChar(object text, char value)
		{
			return ((string)text).IndexOf(value);
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException when either argument is negative or the span runs
		/// past the end, so a -1 from IndexOfChar must not be passed as the length. Example:
		/// "12.abc" with '.' gives 2, and Substring(0, 2) gives "12".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSubstring(object text, int startIndex, int length)
		{
			return ((string)text).Substring(startIndex, length);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLabelValuesText(object values, object value)
		{
			((LabelValues)values).Text = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPanelBackStyle(object panel, PaletteBackStyle value)
		{
			((KryptonPanel)panel).PanelBackStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStateCommon(object panel)
		{
			return ((KryptonPanel)panel).StateCommon;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor1(object back, Color value)
		{
			((PaletteBack)back).Color1 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackColor2(object back, Color value)
		{
			((PaletteBack)back).Color2 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetPanelStateNormal(object panel)
		{
			return ((KryptonPanel)panel).StateNormal;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetBackDraw(object back, InheritBool value)
		{
			((PaletteBack)back).Draw = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControl(object controls, object control)
		{
			((Control.ControlCollection)controls).Add((Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetControlHeight(object control)
		{
			return ((Control)control).Height;
		}

		/// <summary>
		/// False removes the blank new-row line, so the grid's row count matches the bound data
		/// rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToAddRows(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToAddRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToDeleteRows(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToDeleteRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToResizeColumns(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToResizeColumns = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAllowUserToResizeRows(object grid, bool value)
		{
			((DataGridView)grid).AllowUserToResizeRows = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAutoSizeColumnsMode(object grid, DataGridViewAutoSizeColumnsMode value)
		{
			((DataGridView)grid).AutoSizeColumnsMode = value;
		}

		/// <summary>
		/// A value outside 4 to 32768 throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersHeight(object grid, int value)
		{
			((DataGridView)grid).ColumnHeadersHeight = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColumnHeadersVisible(object grid, bool value)
		{
			((DataGridView)grid).ColumnHeadersVisible = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridStyles(object grid)
		{
			return ((KryptonDataGridView)grid).GridStyles;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridStyle(object styles, DataGridViewStyle value)
		{
			((DataGridViewStyles)styles).Style = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridStyleBackground(object styles, PaletteBackStyle value)
		{
			((DataGridViewStyles)styles).StyleBackground = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridStyleColumn(object styles, GridStyle value)
		{
			((DataGridViewStyles)styles).StyleColumn = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridStyleDataCells(object styles, GridStyle value)
		{
			((DataGridViewStyles)styles).StyleDataCells = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridStyleRow(object styles, GridStyle value)
		{
			((DataGridViewStyles)styles).StyleRow = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlMargin(object control, Padding value)
		{
			((Control)control).Margin = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridReadOnly(object grid, bool value)
		{
			((DataGridView)grid).ReadOnly = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersVisible(object grid, bool value)
		{
			((DataGridView)grid).RowHeadersVisible = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeadersWidthSizeMode(object grid, DataGridViewRowHeadersWidthSizeMode value)
		{
			((DataGridView)grid).RowHeadersWidthSizeMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleAlignment(object cellStyle, DataGridViewContentAlignment value)
		{
			((DataGridViewCellStyle)cellStyle).Alignment = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleForeColor(object cellStyle, Color value)
		{
			((DataGridViewCellStyle)cellStyle).ForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCellStyleWrapMode(object cellStyle, DataGridViewTriState value)
		{
			((DataGridViewCellStyle)cellStyle).WrapMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowsDefaultCellStyle(object grid, object value)
		{
			((DataGridView)grid).RowsDefaultCellStyle = (DataGridViewCellStyle)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowTemplate(object grid)
		{
			return ((DataGridView)grid).RowTemplate;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowHeight(object row, int value)
		{
			((DataGridViewRow)row).Height = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetScrollBars(object grid, ScrollBars value)
		{
			((DataGridView)grid).ScrollBars = value;
		}

		/// <summary>
		/// FullColumnSelect and ColumnHeaderSelect throw InvalidOperationException while any
		/// column's SortMode is Automatic.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectionMode(object grid, DataGridViewSelectionMode value)
		{
			((DataGridView)grid).SelectionMode = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridStateCommon(object grid)
		{
			return ((KryptonDataGridView)grid).StateCommon;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridBackground(object redirect)
		{
			return ((PaletteDataGridViewRedirect)redirect).Background;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetTransparentColor()
		{
			return Color.Transparent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridBackStyle(object redirect, PaletteBackStyle value)
		{
			((PaletteDataGridViewRedirect)redirect).BackStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridCommonDataCell(object redirect)
		{
			return ((PaletteDataGridViewRedirect)redirect).DataCell;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTripleRedirectContent(object triple)
		{
			return ((PaletteDataGridViewTripleRedirect)triple).Content;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContentPadding(object content, Padding value)
		{
			((PaletteDataGridViewContentCommon)content).Padding = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContentTextH(object content, PaletteRelativeAlign value)
		{
			((PaletteDataGridViewContentCommon)content).TextH = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContentTextV(object content, PaletteRelativeAlign value)
		{
			((PaletteDataGridViewContentCommon)content).TextV = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridStateNormal(object grid)
		{
			return ((KryptonDataGridView)grid).StateNormal;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellsDataCell(object cells)
		{
			return ((PaletteDataGridViewCells)cells).DataCell;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTripleStatesContent(object triple)
		{
			return ((PaletteDataGridViewTripleStates)triple).Content;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetContentStatesColor1(object content, Color value)
		{
			((PaletteDataGridViewContentStates)content).Color1 = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridStateSelected(object grid)
		{
			return ((KryptonDataGridView)grid).StateSelected;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTripleStatesBack(object triple)
		{
			return ((PaletteDataGridViewTripleStates)triple).Back;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteColor()
		{
			return Color.White;
		}

		/// <summary>
		/// Each call adds one more subscription, so wiring the same handler twice runs it twice per
		/// click.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddCellContentClickHandler(object grid, object handler)
		{
			((DataGridView)grid).CellContentClick += (DataGridViewCellEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridColumns(object grid)
		{
			return ((DataGridView)grid).Columns;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ColumnListToArray(object list)
		{
			// ToArray copies the list, so later edits to the list do not reach the grid.
			return ((List<DataGridViewColumn>)list).ToArray();
		}

		/// <summary>
		/// A null column, or one that already belongs to a grid, makes AddRange throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddGridColumnRange(object columns, object range)
		{
			((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
		}
	}
}
