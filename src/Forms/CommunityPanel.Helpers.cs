using System;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Entity;
using System.Data;
using ComponentFactory.Krypton.Toolkit;
using KryptonDataGridView = global::ComponentFactory.Krypton.Toolkit.KryptonDataGridView;
namespace MellaZa.Forms
{
    public partial class CommunityPanel : UserControl
    {
        /// <summary>
        /// Each helper takes an untyped object and casts it to the one type it works on. A wrong
        /// type throws InvalidCastException, and a null target throws NullReferenceException when
        /// the member is used.
        /// </summary>
        internal static object GetCancelScreenImage()
        {
            return Properties.Resources.cancelscreen;
        }

        internal static object GetScreenImage()
        {
            return Properties.Resources.screen;
        }

        /// <summary>
        /// RowIndex is -1 when the event comes from the column header row, so check it before using
        /// it as a row index.
        /// </summary>
        internal static int GetCellEventRowIndex(object c)
        {
            return ((DataGridViewCellEventArgs)c).RowIndex;
        }

        internal static void ShowInformationMessage(object c, int waitSecond)
        {
            // The string and the wait time are passed unchanged to AppFun.
            AppFun.ShowInformationMessage((string)c, waitSecond);
        }

        internal static bool IsCheckBoxChecked(object c)
        {
            return ((KryptonCheckBox)c).Checked;
        }

        /// <summary>
        /// Setting Value on a cell bound to a grid raises the grid's cell-value events, so handlers
        /// run during this call.
        /// </summary>
        internal static void SetCellValue(object c, object e)
        {
            ((DataGridViewCell)c).Value = e;
        }

        /// <summary>
        /// The int is handed straight to CourseHelper and is not checked here.
        /// </summary>
        internal static void DeleteWrongSubject(object c, int e)
        {
            ((CourseHelper)c).DeleteErrorSubject(e);
        }

        internal static void DeleteCollectSubject(object c, int e)
        {
            ((CourseHelper)c).DoDeleteCollectSubject(e);
        }

        internal static void CancelRememberSubject(object c, int e)
        {
            ((CourseHelper)c).DoCancelRememberSubject(e);
        }

        internal static void LoadEbbinghaus(object c)
        {
            ((frmMain)c).LoadEbbinghaus();
        }

        internal static int DownloadCourseChapterAndSubject(object c, int courseId, int courseType, bool rebuild, bool runningInThread)
        {
            // The int result is passed straight back from frmMain and has no meaning of its own
            // here.
            return ((frmMain)c).DownloadCourseChapterAndSubject(courseId, courseType, rebuild, runningInThread);
        }

        internal static Rectangle GetRowBounds(object c)
        {
            // RowBounds covers the whole row, including the row header. Subtract or use
            // GetRowHeadersWidth to draw only inside the header area.
            return ((DataGridViewRowPostPaintEventArgs)c).RowBounds;
        }

        internal static int GetRowHeadersWidth(object c)
        {
            return ((DataGridView)c).RowHeadersWidth;
        }

        internal static object GetPaintGraphics(object c)
        {
            return ((DataGridViewRowPostPaintEventArgs)c).Graphics;
        }

        internal static int GetPaintRowIndex(object c)
        {
            // The index of the row being painted. It can point to the new-row placeholder when the
            // grid allows adding rows.
            return ((DataGridViewRowPostPaintEventArgs)c).RowIndex;
        }

        internal static object GetRowHeadersDefaultCellStyle(object c)
        {
            return ((KryptonDataGridView)c).RowHeadersDefaultCellStyle;
        }

        internal static object GetCellStyleFont(object c)
        {
            return ((DataGridViewCellStyle)c).Font;
        }

        internal static Color GetCellStyleForeColor(object c)
        {
            return ((DataGridViewCellStyle)c).ForeColor;
        }

        /// <summary>
        /// c must implement IDeviceContext, as the Graphics from GetPaintGraphics does. A null
        /// string draws nothing.
        /// </summary>
        internal static void DrawText(object c, object e, object g, Rectangle m, Color o, TextFormatFlags r)
        {
            TextRenderer.DrawText((System.Drawing.IDeviceContext)c, (string)e, (Font)g, m, o, r);
        }

        internal static object GetCourseName(object c, int e)
        {
            return ((CourseHelper)c).GetCourseName(e);
        }

        internal static void PrintSubjects(object c, object e)
        {
            ((SubjectShowPanel)c).PrintSubjects((string)e);
        }

        internal static void ClearTable(object c)
        {
            ((DataTable)c).Clear();
        }

        internal static void DisposeContainer(object c, bool e)
        {
            ((CommunityPanel)c).Dispose(e);
        }

        /// <summary>
        /// Returns null for a default RuntimeTypeHandle instead of throwing.
        /// </summary>
        internal static System.Type GetTypeFromHandle(RuntimeTypeHandle c)
        {
            return System.Type.GetTypeFromHandle(c);
        }

        /// <summary>
        /// Each BeginInit call must be matched by EndInit on the same object, or the initialization
        /// stays pending.
        /// </summary>
        internal static void BeginInit(object c)
        {
            ((System.ComponentModel.ISupportInitialize)c).BeginInit();
        }

        /// <summary>
        /// SuspendLayout calls nest. Layout resumes only after an equal number of ResumeLayout
        /// calls.
        /// </summary>
        internal static void SuspendControlLayout(object c)
        {
            ((Control)c).SuspendLayout();
        }

        internal static void SuspendLayoutOf(object c)
        {
            ((Control)c).SuspendLayout();
        }

        internal static void SetDock(object c, DockStyle e)
        {
            ((Control)c).Dock = e;
        }

        internal static void SetLocation(object c, Point e)
        {
            ((Control)c).Location = e;
        }

        internal static void SetName(object c, object e)
        {
            ((Control)c).Name = (string)e;
        }

        internal static void SetSize(object c, Size e)
        {
            ((Control)c).Size = e;
        }

        internal static object GetPanelStateCommon(object c)
        {
            return ((KryptonPanel)c).StateCommon;
        }

        /// <summary>
        /// With Color1 set to Transparent, whatever lies behind the panel shows through where
        /// Color1 is drawn.
        /// </summary>
        internal static Color GetTransparentColor()
        {
            return Color.Transparent;
        }

        internal static void SetBackColor1(object c, Color e)
        {
            ((PaletteBack)c).Color1 = e;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        internal static void SetBackColor2(object c, Color e)
        {
            ((PaletteBack)c).Color2 = e;
        }

        internal static void SetTabIndex(object c, int e)
        {
            ((Control)c).TabIndex = e;
        }

        internal static void SetAnchor(object c, AnchorStyles e)
        {
            ((Control)c).Anchor = e;
        }

        internal static Color GetWhiteSmokeColor()
        {
            return Color.WhiteSmoke;
        }

        internal static Color GetGainsboroColor()
        {
            return Color.Gainsboro;
        }

        /// <summary>
        /// ColorStyle decides how Color1 and Color2 are blended, so the second colour matters only
        /// for styles that use both.
        /// </summary>
        internal static void SetBackColorStyle(object c, PaletteColorStyle e)
        {
            ((PaletteBack)c).ColorStyle = e;
        }

        internal static object GetLabelStateCommon(object c)
        {
            return ((KryptonLabel)c).StateCommon;
        }

        internal static object GetShortText(object c)
        {
            return ((PaletteContent)c).ShortText;
        }

        internal static Color GetBlackColor()
        {
            return Color.Black;
        }

        internal static void SetTextColor1(object c, Color e)
        {
            ((PaletteContentText)c).Color1 = e;
        }

        internal static object GetLabelValues(object c)
        {
            return ((KryptonLabel)c).Values;
        }

        internal static void SetLabelText(object c, object e)
        {
            ((LabelValues)c).Text = (string)e;
        }

        /// <summary>
        /// The handler object must be an EventHandler itself. A delegate of another type with the
        /// same signature fails the cast.
        /// </summary>
        internal static void AddLinkClicked(object c, object e)
        {
            ((KryptonLinkLabel)c).LinkClicked += (EventHandler)e;
        }

        internal static void SetTreeBorderStyle(object c, System.Windows.Forms.BorderStyle e)
        {
            ((TreeView)c).BorderStyle = e;
        }

        internal static void SetTreeFullRowSelect(object c, bool e)
        {
            ((TreeView)c).FullRowSelect = e;
        }

        internal static void SetTreeHideSelection(object c, bool e)
        {
            ((TreeView)c).HideSelection = e;
        }

        internal static void SetTreeImageIndex(object c, int e)
        {
            ((TreeView)c).ImageIndex = e;
        }

        internal static void SetTreeImageList(object c, object e)
        {
            ((TreeView)c).ImageList = (ImageList)e;
        }

        internal static void SetTreeItemHeight(object c, int e)
        {
            ((TreeView)c).ItemHeight = e;
        }

        internal static void SetTreeSelectedImageIndex(object c, int e)
        {
            ((TreeView)c).SelectedImageIndex = e;
        }

        internal static void SetTreeStateImageList(object c, object e)
        {
            ((TreeView)c).StateImageList = (ImageList)e;
        }

        internal static void AddTreeAfterSelect(object c, object e)
        {
            ((TreeView)c).AfterSelect += (TreeViewEventHandler)e;
        }

        /// <summary>
        /// Returns null when the resource manager has no entry under that key, and does not throw.
        /// </summary>
        internal static object GetResourceObject(object c, object e)
        {
            return ((System.Resources.ResourceManager)c).GetObject((string)e);
        }

        /// <summary>
        /// Setting ImageStream replaces every image in the list. Key names set earlier by index are
        /// lost, so call SetImageKeyName only after this.
        /// </summary>
        internal static void SetImageStream(object c, object e)
        {
            ((ImageList)c).ImageStream = (ImageListStreamer)e;
        }

        internal static void SetImageListTransparentColor(object c, Color e)
        {
            ((ImageList)c).TransparentColor = e;
        }

        internal static object GetImages(object c)
        {
            return ((ImageList)c).Images;
        }

        /// <summary>
        /// The index must refer to an image already in the collection, so load the images first.
        /// </summary>
        internal static void SetImageKeyName(object c, int e, object g)
        {
            ((ImageList.ImageCollection)c).SetKeyName(e, (string)g);
        }

        internal static void SetPanelBackStyle(object c, PaletteBackStyle e)
        {
            ((KryptonPanel)c).PanelBackStyle = e;
        }

        internal static object GetTestPanelLeftImage()
        {
            return Properties.Resources.testpanel_left;
        }

        internal static void SetBackImage(object c, object e)
        {
            ((PaletteBack)c).Image = (Image)e;
        }

        internal static void SetBackImageStyle(object c, PaletteImageStyle e)
        {
            ((PaletteBack)c).ImageStyle = e;
        }

        internal static void SetAutoSize(object c, bool e)
        {
            ((Control)c).AutoSize = e;
        }

        internal static void SetBackColor(object c, Color e)
        {
            ((Control)c).BackColor = e;
        }

        internal static void SetUseVisualStyleBackColor(object c, bool e)
        {
            ((ButtonBase)c).UseVisualStyleBackColor = e;
        }

        /// <summary>
        /// Setting Checked to true unchecks the other radio buttons in the same container. It also
        /// raises CheckedChanged for any handler attached before the call.
        /// </summary>
        internal static void SetRadioChecked(object c, bool e)
        {
            ((RadioButton)c).Checked = e;
        }

        internal static void SetRadioTabStop(object c, bool e)
        {
            ((RadioButton)c).TabStop = e;
        }

        /// <summary>
        /// Attach this handler after the initial Checked state is set if that setup should not
        /// trigger it.
        /// </summary>
        internal static void AddRadioCheckedChanged(object c, object e)
        {
            ((RadioButton)c).CheckedChanged += (System.EventHandler)e;
        }

        internal static object GetHandCursor()
        {
            return Cursors.Hand;
        }

        internal static void SetCursor(object c, object e)
        {
            ((Control)c).Cursor = (Cursor)e;
        }

        internal static object GetButtonOverrideDefault(object c)
        {
            return ((KryptonButton)c).OverrideDefault;
        }

        internal static object GetRedirectBack(object c)
        {
            return ((PaletteTripleRedirect)c).Back;
        }

        /// <summary>
        /// Alpha is always 255, so the colour is opaque. Each component must be 0 to 255, otherwise
        /// Color.FromArgb throws ArgumentException. For example, (255, 0, 0) gives opaque red.
        /// </summary>
        internal static Color ColorFromRgb(int c, int e, int g)
        {
            return Color.FromArgb(c, e, g);
        }

        internal static object GetRedirectBorder(object c)
        {
            return ((PaletteTripleRedirect)c).Border;
        }

        internal static void SetBorderColor1(object c, Color e)
        {
            ((PaletteBorder)c).Color1 = e;
        }

        internal static void SetDrawBorders(object c, PaletteDrawBorders e)
        {
            ((PaletteBorder)c).DrawBorders = e;
        }

        internal static object GetButtonStateCommon(object c)
        {
            return ((KryptonButton)c).StateCommon;
        }

        internal static void SetBorderRounding(object c, int e)
        {
            ((PaletteBorder)c).Rounding = e;
        }

        internal static object GetRedirectContent(object c)
        {
            return ((PaletteTripleRedirect)c).Content;
        }

        /// <summary>
        /// InheritBool also allows Inherit, which takes the value from the palette instead of
        /// forcing it.
        /// </summary>
        internal static void SetDrawFocus(object c, InheritBool e)
        {
            ((PaletteContent)c).DrawFocus = e;
        }

        internal static object GetButtonStatePressed(object c)
        {
            return ((KryptonButton)c).StatePressed;
        }

        internal static object GetTripleBack(object c)
        {
            return ((PaletteTriple)c).Back;
        }

        internal static object GetTripleBorder(object c)
        {
            return ((PaletteTriple)c).Border;
        }

        internal static void SetBorderColor2(object c, Color e)
        {
            ((PaletteBorder)c).Color2 = e;
        }

        internal static object GetButtonStateTracking(object c)
        {
            return ((KryptonButton)c).StateTracking;
        }

        internal static object GetSubjectTypeImage()
        {
            return Properties.Resources.subjecttype;
        }

        internal static void SetButtonText(object c, object e)
        {
            ((ButtonValues)c).Text = (string)e;
        }

        internal static object GetLabelStateNormal(object c)
        {
            return ((KryptonLabel)c).StateNormal;
        }

        internal static void SetTextFont(object c, object e)
        {
            ((PaletteContentText)c).Font = (Font)e;
        }

        internal static object GetTestPanelRightImage()
        {
            return Properties.Resources.testpanle_right;
        }

        internal static Color GetSilverColor()
        {
            return Color.Silver;
        }

        internal static object GetBackImage()
        {
            return Properties.Resources.back;
        }

        internal static void AddClick(object c, object e)
        {
            ((Control)c).Click += (EventHandler)e;
        }

        internal static object GetPrintImage()
        {
            return Properties.Resources.print1;
        }

        internal static object GetSubmitPaperImage()
        {
            return Properties.Resources.sumitpaper;
        }

        internal static void SetCheckPosition(object c, VisualOrientation e)
        {
            ((KryptonCheckBox)c).CheckPosition = e;
        }

        internal static void SetCheckBoxLabelStyle(object c, LabelStyle e)
        {
            ((KryptonCheckBox)c).LabelStyle = e;
        }

        internal static object GetCheckBoxStateCommon(object c)
        {
            return ((KryptonCheckBox)c).StateCommon;
        }

        internal static object GetCheckBoxValues(object c)
        {
            return ((KryptonCheckBox)c).Values;
        }

        /// <summary>
        /// Like the radio handler above, this handler runs for any Checked change made after it is
        /// attached.
        /// </summary>
        internal static void AddCheckBoxCheckedChanged(object c, object e)
        {
            ((KryptonCheckBox)c).CheckedChanged += (EventHandler)e;
        }
    }
}
