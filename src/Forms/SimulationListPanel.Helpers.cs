	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using ComponentFactory.Krypton.Toolkit;
	
	namespace MellaZa.Forms
	{
	    public partial class SimulationListPanel : UserControl
	    {
	        internal static void SetImageListTransparentColor(object c, Color e)
	        {
	            ((ImageList)c).TransparentColor = e;
	        }
	
	        internal static object GetImageListImages(object c)
	        {
	            return ((ImageList)c).Images;
	        }
	
	        internal static void SetImageKeyName(object c, int e, object g)
	        {
	            ((ImageList.ImageCollection)c).SetKeyName(e, (string)g);
	        }
	
	        internal static void SetLabelStyle(object c, LabelStyle e)
	        {
	            ((KryptonLabel)c).LabelStyle = e;
	        }
	
	        internal static object GetLabelStateNormal(object c)
	        {
	            return ((KryptonLabel)c).StateNormal;
	        }
	
	        internal static object GetContentImage(object c)
	        {
	            return ((PaletteContent)c).Image;
	        }
	
	        internal static void SetContentImageH(object c, PaletteRelativeAlign e)
	        {
	            ((PaletteContentImage)c).ImageH = e;
	        }
	
	        internal static void SetContentImageV(object c, PaletteRelativeAlign e)
	        {
	            ((PaletteContentImage)c).ImageV = e;
	        }
	
	        internal static void SetContentTextH(object c, PaletteRelativeAlign e)
	        {
	            ((PaletteContentText)c).TextH = e;
	        }
	
	        internal static void SetContentTextV(object c, PaletteRelativeAlign e)
	        {
	            ((PaletteContentText)c).TextV = e;
	        }
	
	        internal static void SetLabelImageTransparentColor(object c, Color e)
	        {
	            ((LabelValues)c).ImageTransparentColor = e;
	        }
	
	        internal static Color GetGrayColor()
	        {
	            return Color.Gray;
	        }
	
	        internal static void SetLinkBehavior(object c, KryptonLinkBehavior e)
	        {
	            ((KryptonLinkLabel)c).LinkBehavior = e;
	        }
	
	        internal static void SetLinkVisited(object c, bool e)
	        {
	            ((KryptonLinkLabel)c).LinkVisited = e;
	        }
	
	        internal static object GetLinkOverrideFocus(object c)
	        {
	            return ((KryptonLinkLabel)c).OverrideFocus;
	        }
	
	        internal static void SetContentDrawFocus(object c, InheritBool e)
	        {
	            ((PaletteContent)c).DrawFocus = e;
	        }
	
	        internal static object GetRedoImage()
	        {
	            return Properties.Resources.btnredo;
	        }
	
	        internal static void AddMouseLeave(object c, object e)
	        {
	            ((Control)c).MouseLeave += (EventHandler)e;
	        }
	
	        internal static void AddMouseDown(object c, object e)
	        {
	            ((Control)c).MouseDown += (MouseEventHandler)e;
	        }
	
	        internal static void AddMouseUp(object c, object e)
	        {
	            ((Control)c).MouseUp += (MouseEventHandler)e;
	        }
	
	        internal static void AddMouseEnter(object c, object e)
	        {
	            ((Control)c).MouseEnter += (EventHandler)e;
	        }
	
	        internal static object GetCheckedNormalState(object c)
	        {
	            return ((KryptonCheckButton)c).StateCheckedNormal;
	        }
	
	        internal static object GetTripleBack(object c)
	        {
	            return ((PaletteTriple)c).Back;
	        }
	
	        internal static object GetTripleBorder(object c)
	        {
	            return ((PaletteTriple)c).Border;
	        }
	
	        internal static void SetBorderDrawBorders(object c, PaletteDrawBorders e)
	        {
	            ((PaletteBorder)c).DrawBorders = e;
	        }
	
	        internal static object GetTripleContent(object c)
	        {
	            return ((PaletteTriple)c).Content;
	        }
	
	        internal static object GetCheckedPressedState(object c)
	        {
	            return ((KryptonCheckButton)c).StateCheckedPressed;
	        }
	
	        internal static Color GetGainsboroColor()
	        {
	            return Color.Gainsboro;
	        }
	
	        internal static object GetCheckedTrackingState(object c)
	        {
	            return ((KryptonCheckButton)c).StateCheckedTracking;
	        }
	
	        internal static Color GetBlackColor()
	        {
	            return Color.Black;
	        }
	
	        internal static object GetButtonStateCommon(object c)
	        {
	            return ((KryptonButton)c).StateCommon;
	        }
	
	        internal static object GetRedirectBack(object c)
	        {
	            return ((PaletteTripleRedirect)c).Back;
	        }
	
	        internal static object GetRedirectBorder(object c)
	        {
	            return ((PaletteTripleRedirect)c).Border;
	        }
	
	        internal static void SetBorderColor1(object c, Color e)
	        {
	            ((PaletteBorder)c).Color1 = e;
	        }
	
	        internal static void SetBorderColor2(object c, Color e)
	        {
	            ((PaletteBorder)c).Color2 = e;
	        }
	
	        internal static void SetBorderRounding(object c, int e)
	        {
	            ((PaletteBorder)c).Rounding = e;
	        }
	
	        internal static object GetRedirectContent(object c)
	        {
	            return ((PaletteTripleRedirect)c).Content;
	        }
	
	        internal static object GetButtonValues(object c)
	        {
	            return ((KryptonButton)c).Values;
	        }
	
	        internal static void SetButtonValuesText(object c, object e)
	        {
	            ((ButtonValues)c).Text = (string)e;
	        }
	
	        internal static void AddCheckedChanged(object c, object e)
	        {
	            ((KryptonCheckButton)c).CheckedChanged += (EventHandler)e;
	        }
	
	        internal static object GetCheckButtons(object c)
	        {
	            return ((KryptonCheckSet)c).CheckButtons;
	        }
	
	        internal static int AddCheckButton(object c, object e)
	        {
	            return ((KryptonCheckSet.KryptonCheckButtonCollection)c).Add((KryptonCheckButton)e);
	        }
	
	        internal static void SetCheckedButton(object c, object e)
	        {
	            ((KryptonCheckSet)c).CheckedButton = (KryptonCheckButton)e;
	        }
	
	        internal static void SetAllowUserToAddRows(object c, bool e)
	        {
	            ((DataGridView)c).AllowUserToAddRows = e;
	        }
	
	        internal static void SetAllowUserToDeleteRows(object c, bool e)
	        {
	            ((DataGridView)c).AllowUserToDeleteRows = e;
	        }
	
	        internal static void SetAllowUserToResizeColumns(object c, bool e)
	        {
	            ((DataGridView)c).AllowUserToResizeColumns = e;
	        }
	
	        internal static void SetAllowUserToResizeRows(object c, bool e)
	        {
	            ((DataGridView)c).AllowUserToResizeRows = e;
	        }
	
	        internal static void SetColumnHeadersHeight(object c, int e)
	        {
	            ((DataGridView)c).ColumnHeadersHeight = e;
	        }
	
	        internal static void SetColumnHeadersHeightSizeMode(object c, DataGridViewColumnHeadersHeightSizeMode e)
	        {
	            ((DataGridView)c).ColumnHeadersHeightSizeMode = e;
	        }
	
	        internal static void AddColumnRange(object c, object e)
	        {
	            ((DataGridViewColumnCollection)c).AddRange((DataGridViewColumn[])e);
	        }
	
	        internal static object GetGridStyles(object c)
	        {
	            return ((KryptonDataGridView)c).GridStyles;
	        }
	
	        internal static void SetGridStyle(object c, DataGridViewStyle e)
	        {
	            ((DataGridViewStyles)c).Style = e;
	        }
	
	        internal static void SetGridStyleBackground(object c, PaletteBackStyle e)
	        {
	            ((DataGridViewStyles)c).StyleBackground = e;
	        }
	
	        internal static void SetGridStyleColumn(object c, GridStyle e)
	        {
	            ((DataGridViewStyles)c).StyleColumn = e;
	        }
	
	        internal static void SetGridStyleDataCells(object c, GridStyle e)
	        {
	            ((DataGridViewStyles)c).StyleDataCells = e;
	        }
	
	        internal static void SetGridStyleRow(object c, GridStyle e)
	        {
	            ((DataGridViewStyles)c).StyleRow = e;
	        }
	
	        internal static void SetGridReadOnly(object c, bool e)
	        {
	            ((DataGridView)c).ReadOnly = e;
	        }
	
	        internal static void SetRowHeadersWidthSizeMode(object c, DataGridViewRowHeadersWidthSizeMode e)
	        {
	            ((DataGridView)c).RowHeadersWidthSizeMode = e;
	        }
	
	        internal static object GetRowTemplate(object c)
	        {
	            return ((DataGridView)c).RowTemplate;
	        }
	
	        internal static void SetRowHeight(object c, int e)
	        {
	            ((DataGridViewRow)c).Height = e;
	        }
	
	        internal static void SetSelectionMode(object c, DataGridViewSelectionMode e)
	        {
	            ((DataGridView)c).SelectionMode = e;
	        }
	
	        internal static object GetGridStateCommon(object c)
	        {
	            return ((KryptonDataGridView)c).StateCommon;
	        }
	
	        internal static object GetGridBackground(object c)
	        {
	            return ((PaletteDataGridViewRedirect)c).Background;
	        }
	
	        internal static void SetGridBackStyle(object c, PaletteBackStyle e)
	        {
	            ((PaletteDataGridViewRedirect)c).BackStyle = e;
	        }
	
	        internal static object GetGridDataCell(object c)
	        {
	            return ((PaletteDataGridViewRedirect)c).DataCell;
	        }
	
	        internal static object GetGridTripleBorder(object c)
	        {
	            return ((PaletteDataGridViewTripleRedirect)c).Border;
	        }
	
	        internal static object GetGridTripleContent(object c)
	        {
	            return ((PaletteDataGridViewTripleRedirect)c).Content;
	        }
	
	        internal static void SetGridContentColor1(object c, Color e)
	        {
	            ((PaletteDataGridViewContentStates)c).Color1 = e;
	        }
	
	        internal static void SetGridContentFont(object c, object e)
	        {
	            ((PaletteDataGridViewContentCommon)c).Font = (Font)e;
	        }
	
	        internal static object GetGridHeaderColumn(object c)
	        {
	            return ((PaletteDataGridViewRedirect)c).HeaderColumn;
	        }
	
	        internal static object GetGridTripleBack(object c)
	        {
	            return ((PaletteDataGridViewTripleRedirect)c).Back;
	        }
	
	        internal static void SetGridContentColor2(object c, Color e)
	        {
	            ((PaletteDataGridViewContentStates)c).Color2 = e;
	        }
	
	        internal static void SetGridContentTextH(object c, PaletteRelativeAlign e)
	        {
	            ((PaletteDataGridViewContentCommon)c).TextH = e;
	        }
	
	        internal static object GetGridHeaderRow(object c)
	        {
	            return ((PaletteDataGridViewRedirect)c).HeaderRow;
	        }
	
	        internal static object GetGridStateSelected(object c)
	        {
	            return ((KryptonDataGridView)c).StateSelected;
	        }
	
	        internal static object GetCellsDataCell(object c)
	        {
	            return ((PaletteDataGridViewCells)c).DataCell;
	        }
	
	        internal static object GetTripleStatesBack(object c)
	        {
	            return ((PaletteDataGridViewTripleStates)c).Back;
	        }
	
	        internal static object GetTripleStatesContent(object c)
	        {
	            return ((PaletteDataGridViewTripleStates)c).Content;
	        }
	
	        internal static object GetCellsHeaderRow(object c)
	        {
	            return ((PaletteDataGridViewCells)c).HeaderRow;
	        }
	
	        internal static Color GetLightSkyBlueColor()
	        {
	            return Color.LightSkyBlue;
	        }
	
	        internal static void AddCellContentClick(object c, object e)
	        {
	            ((DataGridView)c).CellContentClick += (DataGridViewCellEventHandler)e;
	        }
	
	        internal static void SetColumnAutoSizeMode(object c, DataGridViewAutoSizeColumnMode e)
	        {
	            ((DataGridViewColumn)c).AutoSizeMode = e;
	        }
	
	        internal static void SetColumnDataPropertyName(object c, object e)
	        {
	            ((DataGridViewColumn)c).DataPropertyName = (string)e;
	        }
	
	        internal static void SetColumnHeaderText(object c, object e)
	        {
	            ((DataGridViewColumn)c).HeaderText = (string)e;
	        }
	
	        internal static void SetColumnName(object c, object e)
	        {
	            ((DataGridViewColumn)c).Name = (string)e;
	        }
	
	        internal static void SetBandReadOnly(object c, bool e)
	        {
	            ((DataGridViewBand)c).ReadOnly = e;
	        }
	
	        internal static void SetTextBoxColumnSortMode(object c, DataGridViewColumnSortMode e)
	        {
	            ((DataGridViewTextBoxColumn)c).SortMode = e;
	        }
	
	        internal static void SetCellStyleAlignment(object c, DataGridViewContentAlignment e)
	        {
	            ((DataGridViewCellStyle)c).Alignment = e;
	        }
	
	        internal static void SetBandDefaultCellStyle(object c, object e)
	        {
	            ((DataGridViewBand)c).DefaultCellStyle = (DataGridViewCellStyle)e;
	        }
	
	        internal static void SetCellStyleFormat(object c, object e)
	        {
	            ((DataGridViewCellStyle)c).Format = (string)e;
	        }
	
	        internal static void SetColumnWidth(object c, int e)
	        {
	            ((DataGridViewColumn)c).Width = e;
	        }
	
	        internal static void SetBandResizable(object c, DataGridViewTriState e)
	        {
	            ((DataGridViewBand)c).Resizable = e;
	        }
	
	        internal static void SetButtonColumnText(object c, object e)
	        {
	            ((DataGridViewButtonColumn)c).Text = (string)e;
	        }
	
	        internal static void SetUseColumnTextForButtonValue(object c, bool e)
	        {
	            ((DataGridViewButtonColumn)c).UseColumnTextForButtonValue = e;
	        }
	
	        internal static void SetColumnSortMode(object c, DataGridViewColumnSortMode e)
	        {
	            ((DataGridViewColumn)c).SortMode = e;
	        }
	
	        internal static void SetBackImage(object c, object e)
	        {
	            ((PaletteBack)c).Image = (Image)e;
	        }
	
	        internal static void SetBackImageStyle(object c, PaletteImageStyle e)
	        {
	            ((PaletteBack)c).ImageStyle = e;
	        }
	    }
	}
