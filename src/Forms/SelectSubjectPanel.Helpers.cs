using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.DAL;
using TALVITOR.BLLClient;
using HtmlRenderer;

namespace MellaZa.Forms
{
   /// <summary>
   /// 选择专题数据窗口
   /// </summary>
   public partial class SelectSubjectPanel : UserControl
   {
      internal static int GetCellRowIndex(object e)
      {
         // e must be a DataGridViewCellEventArgs. RowIndex is -1 when the column header is
         // clicked, so check it before indexing Rows.
         return ((DataGridViewCellEventArgs)e).RowIndex;
      }

      internal static void ShowInformationMessage(object message, int waitSecond)
      {
         AppFun.ShowInformationMessage((string)message, waitSecond);
      }

      internal static bool IsCheckBoxChecked(object checkBox)
      {
         return ((KryptonCheckBox)checkBox).Checked;
      }

      internal static void SetCellValue(object cell, object value)
      {
         ((DataGridViewCell)cell).Value = value;
      }

      internal static object BeginTransaction(object data)
      {
         // Commit and rollback later act on this same BaseData, not on the value returned here.
         return ((BaseData)data).BeginTran();
      }

      /// <summary>
      /// These three forward the int unchanged to CourseHelper and open no transaction. Grouping
      /// several removals so they succeed or fail together needs BeginTransaction around the calls.
      /// </summary>
      internal static void DeleteWrongSubject(object helper, int item)
      {
         ((CourseHelper)helper).DeleteErrorSubject(item);
      }

      internal static void DeleteCollectSubject(object helper, int item)
      {
         ((CourseHelper)helper).DoDeleteCollectSubject(item);
      }

      internal static void CancelRememberSubject(object helper, int item)
      {
         ((CourseHelper)helper).DoCancelRememberSubject(item);
      }

      internal static void CommitTransaction(object data)
      {
         ((BaseData)data).CommitTran();
      }

      internal static void RollbackTransaction(object data)
      {
         ((BaseData)data).RollbackTran();
      }

      internal static void LoadEbbinghaus(object main)
      {
         ((frmMain)main).LoadEbbinghaus();
      }

      internal static int DownloadCourseChapterAndSubject(object main, int courseId, int courseType, bool rebuild, bool runningInThread)
      {
         // The four arguments pass through in the same order. courseId and courseType are both
         // int, so swapping them still compiles.
         return ((frmMain)main).DownloadCourseChapterAndSubject(courseId, courseType, rebuild, runningInThread);
      }

      internal static Rectangle GetRowBounds(object e)
      {
         // RowBounds spans the whole row. Narrowing its width to RowHeadersWidth gives the header
         // cell where the row number goes.
         return ((DataGridViewRowPostPaintEventArgs)e).RowBounds;
      }

      internal static int GetRowHeadersWidth(object grid)
      {
         return ((DataGridView)grid).RowHeadersWidth;
      }

      internal static object GetRowGraphics(object e)
      {
         // The Graphics is only valid while the paint event runs and must not be kept afterwards.
         return ((DataGridViewRowPostPaintEventArgs)e).Graphics;
      }

      internal static int GetPaintRowIndex(object e)
      {
         // RowIndex is zero-based, so a visible 1-based number is RowIndex + 1; row 0 shows as 1.
         return ((DataGridViewRowPostPaintEventArgs)e).RowIndex;
      }

      internal static object GetRowHeadersDefaultCellStyle(object grid)
      {
         // Unlike GetRowHeadersWidth, this needs a KryptonDataGridView; a plain DataGridView
         // throws InvalidCastException.
         return ((KryptonDataGridView)grid).RowHeadersDefaultCellStyle;
      }

      internal static object GetCellStyleFont(object style)
      {
         return ((DataGridViewCellStyle)style).Font;
      }

      internal static Color GetCellStyleForeColor(object style)
      {
         return ((DataGridViewCellStyle)style).ForeColor;
      }

      internal static void DrawText(object dc, object text, object font, Rectangle bounds, Color foreColor, TextFormatFlags flags)
      {
         // TextRenderer draws with GDI. Text measured with Graphics.MeasureString may not line up
         // with what is drawn here.
         TextRenderer.DrawText((IDeviceContext)dc, (string)text, (Font)font, bounds, foreColor, flags);
      }

      internal static object GetCourseName(object helper, int courseId)
      {
         return ((CourseHelper)helper).GetCourseName(courseId);
      }

      internal static void PrintSubjects(object panel, object content)
      {
         ((SubjectShowPanel)panel).PrintSubjects((string)content);
      }

      internal static object GetResourceManager()
      {
         return MellaZa.Properties.Resources.ResourceManager;
      }

      internal static object GetResourceObject(object manager, object name)
      {
         // GetObject returns null for a name that is not in the resources, and a null name throws
         // ArgumentNullException.
         return ((ResourceManager)manager).GetObject((string)name);
      }

      internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
      {
         return Type.GetTypeFromHandle(handle);
      }

      /// <summary>
      /// Properties set after this take effect only once EndInit is called on the same component.
      /// </summary>
      internal static void BeginInit(object component)
      {
         ((ISupportInitialize)component).BeginInit();
      }

      /// <summary>
      /// SuspendLayout calls nest, so each one needs its own ResumeLayout before layout runs again.
      /// This and SuspendPanelLayout do the same thing.
      /// </summary>
      internal static void SuspendControlLayout(object control)
      {
         ((Control)control).SuspendLayout();
      }

      internal static void SuspendPanelLayout(object control)
      {
         ((Control)control).SuspendLayout();
      }

      internal static void SetDock(object control, DockStyle dock)
      {
         ((Control)control).Dock = dock;
      }

      internal static void SetLocation(object control, Point location)
      {
         ((Control)control).Location = location;
      }

      internal static void SetName(object control, object name)
      {
         ((Control)control).Name = (string)name;
      }

      internal static void SetSize(object control, Size size)
      {
         ((Control)control).Size = size;
      }

      internal static object GetPanelStateCommon(object panel)
      {
         return ((KryptonPanel)panel).StateCommon;
      }

      internal static Color GetWhite()
      {
         return Color.White;
      }

      internal static void SetBackColor1(object back, Color color)
      {
         ((PaletteBack)back).Color1 = color;
      }

      internal static void SetBackColor2(object back, Color color)
      {
         ((PaletteBack)back).Color2 = color;
      }

      internal static void SetTabIndex(object control, int tabIndex)
      {
         ((Control)control).TabIndex = tabIndex;
      }

      internal static void SetTreeBorderStyle(object tree, BorderStyle style)
      {
         ((TreeView)tree).BorderStyle = style;
      }

      internal static void SetTreeFullRowSelect(object tree, bool value)
      {
         ((TreeView)tree).FullRowSelect = value;
      }

      internal static void SetTreeHideSelection(object tree, bool value)
      {
         ((TreeView)tree).HideSelection = value;
      }

      internal static void SetTreeImageIndex(object tree, int index)
      {
         ((TreeView)tree).ImageIndex = index;
      }

      internal static void SetTreeImageList(object tree, object imageList)
      {
         ((TreeView)tree).ImageList = (ImageList)imageList;
      }

      internal static void SetTreeItemHeight(object tree, int height)
      {
         ((TreeView)tree).ItemHeight = height;
      }

      internal static void SetTreeSelectedImageIndex(object tree, int index)
      {
         ((TreeView)tree).SelectedImageIndex = index;
      }

      internal static void SetTreeStateImageList(object tree, object imageList)
      {
         ((TreeView)tree).StateImageList = (ImageList)imageList;
      }

      internal static void AddTreeAfterSelect(object tree, object handler)
      {
         ((TreeView)tree).AfterSelect += (TreeViewEventHandler)handler;
      }

      /// <summary>
      /// Assigning ImageStream replaces every image in the list. Key names set afterwards must use
      /// indices inside the loaded count, or SetKeyName throws.
      /// </summary>
      internal static void SetImageStream(object imageList, object stream)
      {
         ((ImageList)imageList).ImageStream = (ImageListStreamer)stream;
      }

      internal static Color GetTransparent()
      {
         return Color.Transparent;
      }

      internal static void SetImageListTransparentColor(object imageList, Color color)
      {
         ((ImageList)imageList).TransparentColor = color;
      }

      internal static object GetImages(object imageList)
      {
         return ((ImageList)imageList).Images;
      }

      internal static void SetImageKeyName(object images, int index, object name)
      {
         ((ImageList.ImageCollection)images).SetKeyName(index, (string)name);
      }

      internal static void SetPanelBackStyle(object panel, PaletteBackStyle style)
      {
         ((KryptonPanel)panel).PanelBackStyle = style;
      }

      internal static Color ColorFromRgb(int red, int green, int blue)
      {
         // Alpha is always 255, and each channel must be 0–255 or an ArgumentException is thrown;
         // (255, 255, 255) equals White in colour but not in name.
         return Color.FromArgb(red, green, blue);
      }

      internal static object GetPanelStateNormal(object panel)
      {
         return ((KryptonPanel)panel).StateNormal;
      }

      /// <summary>
      /// InheritBool.False turns background drawing off, while Inherit takes the value from the
      /// palette.
      /// </summary>
      internal static void SetBackDraw(object back, InheritBool draw)
      {
         ((PaletteBack)back).Draw = draw;
      }

      internal static object GetLabelStateCommon(object label)
      {
         return ((KryptonLabel)label).StateCommon;
      }

      internal static object GetShortText(object content)
      {
         return ((PaletteContent)content).ShortText;
      }

      internal static void SetTextColor1(object text, Color color)
      {
         ((PaletteContentText)text).Color1 = color;
      }

      internal static void SetTextFont(object text, object font)
      {
         ((PaletteContentText)text).Font = (Font)font;
      }

      internal static object GetLocationImage()
      {
         return MellaZa.Properties.Resources.location;
      }

      internal static void SetLabelValuesText(object values, object text)
      {
         ((LabelValues)values).Text = (string)text;
      }

      internal static object GetLinkOverrideNotVisited(object link)
      {
         return ((KryptonLinkLabel)link).OverrideNotVisited;
      }

      /// <summary>
      /// The handler must be a plain EventHandler; a LinkLabelLinkClickedEventHandler fails the
      /// cast.
      /// </summary>
      internal static void AddLinkClicked(object link, object handler)
      {
         ((KryptonLinkLabel)link).LinkClicked += (EventHandler)handler;
      }

      internal static object GetBorderEdgeStateCommon(object edge)
      {
         return ((KryptonBorderEdge)edge).StateCommon;
      }

      internal static void SetBorderEdgeOrientation(object edge, Orientation orientation)
      {
         ((KryptonBorderEdge)edge).Orientation = orientation;
      }

      internal static void SetAutoSize(object control, bool value)
      {
         ((Control)control).AutoSize = value;
      }

      internal static void SetControlBackColor(object control, Color color)
      {
         ((Control)control).BackColor = color;
      }

      internal static void SetControlFont(object control, object font)
      {
         ((Control)control).Font = (Font)font;
      }

      internal static Color GetGray()
      {
         return Color.Gray;
      }

      internal static void SetForeColor(object control, Color color)
      {
         ((Control)control).ForeColor = color;
      }

      internal static void SetUseVisualStyleBackColor(object button, bool value)
      {
         ((ButtonBase)button).UseVisualStyleBackColor = value;
      }

      /// <summary>
      /// Setting Checked to true raises CheckedChanged. If the handler is already attached it runs
      /// during setup, and with AutoCheck on, sibling radio buttons in the same container are
      /// unchecked.
      /// </summary>
      internal static void SetRadioChecked(object radio, bool value)
      {
         ((RadioButton)radio).Checked = value;
      }

      internal static void SetRadioTabStop(object radio, bool value)
      {
         ((RadioButton)radio).TabStop = value;
      }

      /// <summary>
      /// Each call adds another subscription, so attaching the same handler twice runs it twice per
      /// event.
      /// </summary>
      internal static void AddRadioCheckedChanged(object radio, object handler)
      {
         ((RadioButton)radio).CheckedChanged += (EventHandler)handler;
      }

      internal static void SetLabelStyle(object label, LabelStyle style)
      {
         ((KryptonLabel)label).LabelStyle = style;
      }

      internal static object GetLabelStateNormal(object label)
      {
         return ((KryptonLabel)label).StateNormal;
      }

      internal static object GetContentImage(object content)
      {
         return ((PaletteContent)content).Image;
      }

      internal static void SetImageH(object image, PaletteRelativeAlign align)
      {
         ((PaletteContentImage)image).ImageH = align;
      }

      internal static void SetImageV(object image, PaletteRelativeAlign align)
      {
         ((PaletteContentImage)image).ImageV = align;
      }

      internal static void SetTextH(object text, PaletteRelativeAlign align)
      {
         ((PaletteContentText)text).TextH = align;
      }

      internal static void SetTextV(object text, PaletteRelativeAlign align)
      {
         ((PaletteContentText)text).TextV = align;
      }

      internal static void SetImageTransparentColor(object values, Color color)
      {
         ((LabelValues)values).ImageTransparentColor = color;
      }

      internal static void SetAnchor(object control, AnchorStyles anchor)
      {
         ((Control)control).Anchor = anchor;
      }

      internal static void SetLinkBehavior(object link, KryptonLinkBehavior behavior)
      {
         ((KryptonLinkLabel)link).LinkBehavior = behavior;
      }

      internal static void SetLinkVisited(object link, bool value)
      {
         ((KryptonLinkLabel)link).LinkVisited = value;
      }

      internal static object GetLinkOverrideFocus(object link)
      {
         return ((KryptonLinkLabel)link).OverrideFocus;
      }

      internal static void SetDrawFocus(object content, InheritBool value)
      {
         ((PaletteContent)content).DrawFocus = value;
      }

      internal static object GetScreenImage()
      {
         return MellaZa.Properties.Resources.btnscreen;
      }

      /// <summary>
      /// The handler must be a MouseEventHandler, the same as for AddMouseUp; the Enter and Leave
      /// helpers take a plain EventHandler.
      /// </summary>
      internal static void AddMouseDown(object control, object handler)
      {
         ((Control)control).MouseDown += (MouseEventHandler)handler;
      }

      internal static void AddMouseEnter(object control, object handler)
      {
         ((Control)control).MouseEnter += (EventHandler)handler;
      }

      internal static void AddMouseLeave(object control, object handler)
      {
         ((Control)control).MouseLeave += (EventHandler)handler;
      }

      internal static void AddMouseUp(object control, object handler)
      {
         ((Control)control).MouseUp += (MouseEventHandler)handler;
      }

      internal static object GetZoomOutImage()
      {
         return MellaZa.Properties.Resources.btnzoomout;
      }

      internal static object GetZoomInImage()
      {
         return MellaZa.Properties.Resources.btnzoomin;
      }

      internal static object GetPrintImage()
      {
         return MellaZa.Properties.Resources.btnprint;
      }

      internal static object GetRedoImage()
      {
         return MellaZa.Properties.Resources.btnredo;
      }

      internal static object GetShowAnswerImage()
      {
         return MellaZa.Properties.Resources.btnshowanswer;
      }

      internal static object GetBackImage()
      {
         return MellaZa.Properties.Resources.btnback;
      }

      internal static object GetFinishImage()
      {
         return MellaZa.Properties.Resources.btnfinish;
      }

      internal static Color GetLightCyan()
      {
         return Color.LightCyan;
      }

      internal static void SetBaseStylesheet(object label, object stylesheet)
      {
         ((HtmlLabel)label).BaseStylesheet = (string)stylesheet;
      }

      internal static void SetContextMenuEnabled(object label, bool value)
      {
         ((HtmlLabel)label).IsContextMenuEnabled = value;
      }
   }
}
