#pragma warning disable 1591

namespace MellaZa.Forms
{
    public partial class MyCenterPanel : System.Windows.Forms.UserControl
    {

        #region Auto-generated Code

        /// <summary>
        /// Every helper here takes its target as object and casts it inside, so a target of the
        /// wrong type throws InvalidCastException and a null target throws NullReferenceException
        /// at the member access. NoInlining keeps each helper a separate call that the JIT never
        /// folds into its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetLightSkyBlue()
        {
            return System.Drawing.Color.LightSkyBlue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionBackColor(
            object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionBackColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionForeColor(
            object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).SelectionForeColor = value;
        }
        /// <summary>
        /// Alternating style applies to odd-indexed rows (1, 3, 5...) and overrides the default
        /// cell style there, so row 0 keeps the default look.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAlternatingRowsDefaultCellStyle(
            object target, object value)
        {
            ((System.Windows.Forms.DataGridView)target).AlternatingRowsDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// The height must lie between 4 and 32768 or the setter throws. While the size mode is
        /// AutoSize the grid computes the height itself, so a value set here only holds under the
        /// other modes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(
            object target, int value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeight = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(
            object target, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// Columns are appended in array order, which becomes their display order. A null array
        /// throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumns(
            object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)target).AddRange((System.Windows.Forms.DataGridViewColumn[])value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(
            object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).MultiSelect = value;
        }
        /// <summary>
        /// Grid-level read-only makes every cell read-only whatever a column's own ReadOnly says.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridReadOnly(
            object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).ReadOnly = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersVisible(
            object target, bool value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersVisible = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidthSizeMode(
            object target, System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)target).RowHeadersWidthSizeMode = value;
        }
        /// <summary>
        /// The row template shapes rows added after the change, so its height must be set before
        /// data is bound; rows already present keep their old height.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(
            object target)
        {
            return ((System.Windows.Forms.DataGridView)target).RowTemplate;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(
            object target, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)target).Height = value;
        }
        /// <summary>
        /// ColumnHeaderSelect and FullColumnSelect are rejected while any column still sorts
        /// automatically, so sort modes must be settled first. With MultiSelect off, at most one
        /// row or cell is selected at a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionMode(
            object target, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)target).SelectionMode = value;
        }
        /// <summary>
        /// Krypton palette getters return the live state object typed as object. The caller passes
        /// it on unchanged to the matching setter, which casts it back, so the getter and setter
        /// types must agree along the chain.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridStateCommon(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.KryptonDataGridView)target).StateCommon;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBackground(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)target).Background;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackStyle(
            object target, ComponentFactory.Krypton.Toolkit.PaletteBackStyle value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)target).BackStyle = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDataCell(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)target).DataCell;
        }
        /// <summary>
        /// The result feeds SetBorderColor1 and SetDrawBorders, which both cast to PaletteBorder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorder(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleRedirect)target).Border;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderColor1(
            object target, System.Drawing.Color value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteBorder)target).Color1 = value;
        }
        /// <summary>
        /// DrawBorders is a flags value, so sides combine; a value with no sides set draws no
        /// border.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawBorders(
            object target, ComponentFactory.Krypton.Toolkit.PaletteDrawBorders value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteBorder)target).DrawBorders = value;
        }
        /// <summary>
        /// The result feeds both SetContentColor1, which casts to the content-states type, and
        /// SetContentFont, which casts to the content-common type, so it must be an instance of
        /// both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetContent(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleRedirect)target).Content;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentColor1(
            object target, System.Drawing.Color value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewContentStates)target).Color1 = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentFont(
            object target, object value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewContentCommon)target).Font = (System.Drawing.Font)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHeaderColumn(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)target).HeaderColumn;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBack(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleRedirect)target).Back;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContentColor2(
            object target, System.Drawing.Color value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewContentStates)target).Color2 = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextH(
            object target, ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewContentCommon)target).TextH = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetHeaderRow(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewRedirect)target).HeaderRow;
        }
        /// <summary>
        /// StateSelected overrides StateCommon only while a cell is selected; values left unset
        /// there fall back to the common state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridStateSelected(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.KryptonDataGridView)target).StateSelected;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCellsDataCell(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewCells)target).DataCell;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStatesBack(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleStates)target).Back;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetStatesContent(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteDataGridViewTripleStates)target).Content;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetBlack()
        {
            return System.Drawing.Color.Black;
        }
        /// <summary>
        /// For header cells the event arguments carry RowIndex -1, so handlers must test for a
        /// negative index before touching Rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseLeave(
            object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseLeave += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }
        /// <summary>
        /// RowIndex is -1 when the column header is double-clicked. A double-click on cell content
        /// raises this event and CellContentDoubleClick together, so handlers on both run for one
        /// gesture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellDoubleClick(
            object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellContentDoubleClick(
            object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellContentDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCellMouseEnter(
            object target, object handler)
        {
            ((System.Windows.Forms.DataGridView)target).CellMouseEnter += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }
        /// <summary>
        /// The name must match a property or column of the bound source; a name the source lacks
        /// leaves the column empty without error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(
            object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).DataPropertyName = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(
            object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).HeaderText = (string)value;
        }
        /// <summary>
        /// The column name is the key for lookups through the Columns indexer, distinct from the
        /// header text shown to the user.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(
            object target, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(
            object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).ReadOnly = value;
        }
        /// <summary>
        /// NotSet makes the band follow the grid-wide resize setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetResizable(
            object target, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Resizable = value;
        }
        /// <summary>
        /// A width set here only holds while the auto-size mode is None or NotSet; fill and
        /// content-based modes recompute it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(
            object target, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).Width = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(
            object target, System.Windows.Forms.DataGridViewAutoSizeColumnMode value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).AutoSizeMode = value;
        }
        /// <summary>
        /// A hidden column keeps its bound values, so code can still read them from the row's
        /// cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandVisible(
            object target, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).Visible = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAlignment(
            object target, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Alignment = value;
        }
        /// <summary>
        /// The format applies only to values that implement IFormattable; "N2", for example, shows
        /// 3.14159 as 3.14, while strings pass through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormat(
            object target, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)target).Format = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(
            object target, object value)
        {
            ((System.Windows.Forms.DataGridViewBand)target).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)value;
        }
        /// <summary>
        /// This cast accepts text-box columns only; SetColumnSortMode below covers any column type.
        /// Automatic sorts on a header click, and NotSortable leaves the header inert.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(
            object target, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn)target).SortMode = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetBorderEdgeStateCommon(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.KryptonBorderEdge)target).StateCommon;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLabelStateCommon(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.KryptonLabel)target).StateCommon;
        }
        /// <summary>
        /// ShortText is the main text the label draws; colour and font set on it do not reach
        /// LongText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetShortText(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.PaletteContent)target).ShortText;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextColor1(
            object target, System.Drawing.Color value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteContentText)target).Color1 = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextFont(
            object target, object value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteContentText)target).Font = (System.Drawing.Font)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelText(
            object target, object value)
        {
            ((ComponentFactory.Krypton.Toolkit.LabelValues)target).Text = (string)value;
        }
        /// <summary>
        /// Step is the amount each PerformStep call adds to Value; the bar clamps Value to its
        /// Maximum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProgressStep(
            object target, int value)
        {
            ((System.Windows.Forms.ProgressBar)target).Step = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(
            object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)target).BackColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureImage(
            object target, object value)
        {
            ((System.Windows.Forms.PictureBox)target).Image = (System.Drawing.Image)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureTabIndex(
            object target, int value)
        {
            ((System.Windows.Forms.PictureBox)target).TabIndex = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPictureTabStop(
            object target, bool value)
        {
            ((System.Windows.Forms.PictureBox)target).TabStop = value;
        }
        /// <summary>
        /// Anchoring to opposite edges stretches the control as its parent resizes, keeping the
        /// distance to each anchored edge fixed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(
            object target, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control)target).Anchor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetAliceBlue()
        {
            return System.Drawing.Color.AliceBlue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTreeBorderStyle(
            object target, System.Windows.Forms.BorderStyle value)
        {
            ((System.Windows.Forms.TreeView)target).BorderStyle = value;
        }
        /// <summary>
        /// TreeView ignores FullRowSelect while ShowLines is true, so the highlight spans the row
        /// only with lines turned off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFullRowSelect(
            object target, bool value)
        {
            ((System.Windows.Forms.TreeView)target).FullRowSelect = value;
        }
        /// <summary>
        /// False keeps the selected node highlighted after the tree loses focus.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHideSelection(
            object target, bool value)
        {
            ((System.Windows.Forms.TreeView)target).HideSelection = value;
        }
        /// <summary>
        /// The index points into the tree's ImageList; -1 means no image, and anything below -1
        /// throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTreeImageIndex(
            object target, int value)
        {
            ((System.Windows.Forms.TreeView)target).ImageIndex = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTreeImageList(
            object target, object value)
        {
            ((System.Windows.Forms.TreeView)target).ImageList = (System.Windows.Forms.ImageList)value;
        }
        /// <summary>
        /// Item height must be at least 1 and at most short.MaxValue or the setter throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(
            object target, int value)
        {
            ((System.Windows.Forms.TreeView)target).ItemHeight = value;
        }
        /// <summary>
        /// The node name is the key for Find and for the collection's key indexer. Names may
        /// repeat, and the key indexer then returns the first match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNodeName(
            object target, object value)
        {
            ((System.Windows.Forms.TreeNode)target).Name = (string)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNodeText(
            object target, object value)
        {
            ((System.Windows.Forms.TreeNode)target).Text = (string)value;
        }
        /// <summary>
        /// Nodes are appended in array order; a null array throws ArgumentNullException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddNodes(
            object target, object value)
        {
            ((System.Windows.Forms.TreeNodeCollection)target).AddRange((System.Windows.Forms.TreeNode[])value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectedImageIndex(
            object target, int value)
        {
            ((System.Windows.Forms.TreeView)target).SelectedImageIndex = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetStateImageList(
            object target, object value)
        {
            ((System.Windows.Forms.TreeView)target).StateImageList = (System.Windows.Forms.ImageList)value;
        }
        /// <summary>
        /// AfterSelect fires for both mouse and keyboard selection, and also when code sets
        /// SelectedNode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddAfterSelect(
            object target, object handler)
        {
            ((System.Windows.Forms.TreeView)target).AfterSelect += (System.Windows.Forms.TreeViewEventHandler)handler;
        }
        /// <summary>
        /// Assigning a stream replaces every image in the list, so key names have to be set
        /// afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageStream(
            object target, object value)
        {
            ((System.Windows.Forms.ImageList)target).ImageStream = (System.Windows.Forms.ImageListStreamer)value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTransparentColor(
            object target, System.Drawing.Color value)
        {
            ((System.Windows.Forms.ImageList)target).TransparentColor = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetImages(
            object target)
        {
            return ((System.Windows.Forms.ImageList)target).Images;
        }
        /// <summary>
        /// The index must fall inside the current image count, which means the stream has to be
        /// loaded first, or the call throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetImageKeyName(
            object target, int index, object name)
        {
            ((System.Windows.Forms.ImageList.ImageCollection)target).SetKeyName(index, (string)name);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetOrientation(
            object target, System.Windows.Forms.Orientation value)
        {
            ((ComponentFactory.Krypton.Toolkit.KryptonBorderEdge)target).Orientation = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLocationImage()
        {
            return MellaZa.Properties.Resources.location;
        }
        /// <summary>
        /// OverrideNotVisited styles the link only until it is visited; setting LinkVisited to true
        /// switches it to the visited palette.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOverrideNotVisited(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.KryptonLinkLabel)target).OverrideNotVisited;
        }
        /// <summary>
        /// Krypton raises LinkClicked as a plain EventHandler, so a handler built for the standard
        /// LinkLabel delegate type fails the cast here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddLinkClicked(
            object target, object handler)
        {
            ((ComponentFactory.Krypton.Toolkit.KryptonLinkLabel)target).LinkClicked += (System.EventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLabelStyle(
            object target, ComponentFactory.Krypton.Toolkit.LabelStyle value)
        {
            ((ComponentFactory.Krypton.Toolkit.KryptonLabel)target).LabelStyle = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLinkBehavior(
            object target, ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior value)
        {
            ((ComponentFactory.Krypton.Toolkit.KryptonLinkLabel)target).LinkBehavior = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLinkVisited(
            object target, bool value)
        {
            ((ComponentFactory.Krypton.Toolkit.KryptonLinkLabel)target).LinkVisited = value;
        }
        /// <summary>
        /// OverrideFocus applies only while the link label holds focus; setting DrawFocus to False
        /// on it stops the focus rectangle from being drawn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOverrideFocus(
            object target)
        {
            return ((ComponentFactory.Krypton.Toolkit.KryptonLinkLabel)target).OverrideFocus;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDrawFocus(
            object target, ComponentFactory.Krypton.Toolkit.InheritBool value)
        {
            ((ComponentFactory.Krypton.Toolkit.PaletteContent)target).DrawFocus = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetGray()
        {
            return System.Drawing.Color.Gray;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDownloadImage()
        {
            return MellaZa.Properties.Resources.btndownload;
        }
        /// <summary>
        /// Each += adds another subscription, so attaching the same handler twice makes it run
        /// twice per event; a null handler adds nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseLeave(
            object target, object handler)
        {
            ((System.Windows.Forms.Control)target).MouseLeave += (System.EventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseDown(
            object target, object handler)
        {
            ((System.Windows.Forms.Control)target).MouseDown += (System.Windows.Forms.MouseEventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseUp(
            object target, object handler)
        {
            ((System.Windows.Forms.Control)target).MouseUp += (System.Windows.Forms.MouseEventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddMouseEnter(
            object target, object handler)
        {
            ((System.Windows.Forms.Control)target).MouseEnter += (System.EventHandler)handler;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSearchImage()
        {
            return MellaZa.Properties.Resources.btnsearch;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(
            object target, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewColumn)target).SortMode = value;
        }
        /// <summary>
        /// With AutoScaleMode.Font the control scales by the ratio of the current font size to
        /// these design dimensions. Dimensions of (6, 12) under a font measuring (7, 14), for
        /// example, scale both axes by about 1.17. Set the dimensions before the mode so the ratio
        /// uses them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(
            object target, System.Drawing.SizeF value)
        {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleDimensions = value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(
            object target, System.Windows.Forms.AutoScaleMode value)
        {
            ((System.Windows.Forms.ContainerControl)target).AutoScaleMode = value;
        }
        /// <summary>
        /// The returned collection is live, so controls added to it appear at once. Adding a
        /// control that already has a parent moves it out of that parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(
            object target)
        {
            return ((System.Windows.Forms.Control)target).Controls;
        }
        /// <summary>
        /// The control name is the key that Controls.Find and the string indexer of the collection
        /// match against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(
            object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        #endregion

    }
}
