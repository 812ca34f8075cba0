using ComponentFactory.Krypton.Toolkit;
using System;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR; 
using TALVITOR.Entity;
using MellaZa.Common;
using MellaZa.Forms;
using TALVITOR.BLLClient;
using System.Drawing.Printing;
using System.ComponentModel;
using TALVITOR.DBUtility;
using HtmlRenderer;
using System.Management;
using System.Media;


namespace MellaZa.Paper
{
    public partial class frmSimulationExam : Form
    {
        internal static void SetButtonImage(ButtonValues values, Image image)
        {
            values.Image = image;
        }

        internal static object GetPlusImage()
        {
            return Properties.Resources.Plus;
        }

        internal static void ClearPanelAnswer(SubjectShowPanel panel)
        {
            panel.ClearMyAnswer();
        }

        /// <summary>
        /// Like every helper here, this forwards one member access, so a null argument throws
        /// NullReferenceException.
        /// </summary>
        internal static object GetExceptionMessage(Exception ex)
        {
            return ex.Message;
        }

        internal static bool IsControlEnabled(Control control)
        {
            return control.Enabled;
        }

        internal static int GetCellColumnIndex(DataGridViewCellEventArgs args)
        {
            // ColumnIndex is -1 when the row header is clicked.
            return args.ColumnIndex;
        }

        internal static int GetCellRowIndex(DataGridViewCellEventArgs args)
        {
            // RowIndex is -1 when the column header is clicked, so callers must check it before
            // indexing rows.
            return args.RowIndex;
        }

        internal static Keys GetKeyCode(KeyEventArgs args)
        {
            return args.KeyCode;
        }

        /// <summary>
        /// Setting Handled to true stops the key from being processed further once this handler has
        /// seen it.
        /// </summary>
        internal static void SetKeyHandled(KeyEventArgs args, bool handled)
        {
            args.Handled = handled;
        }

        /// <summary>
        /// Math.Abs throws OverflowException for int.MinValue, because +2147483648 does not fit in
        /// an int. Every other value, including zero, comes back non-negative.
        /// </summary>
        internal static int AbsoluteValue(int value)
        {
            return Math.Abs(value);
        }

        internal static object GetCurrentPanelSubject(SubjectShowPanel panel)
        {
            return panel.GetCurSubjectInPanelView();
        }

        internal static int GetScrollValue(ScrollProperties scroll)
        {
            return scroll.Value;
        }

        internal static void PrintPanelSubjects(SubjectShowPanel panel, string title)
        {
            panel.PrintSubjects(title);
        }

        /// <summary>
        /// Calls must be paired with EndInitOf on the same component.
        /// </summary>
        internal static void BeginInitOf(ISupportInitialize component)
        {
            component.BeginInit();
        }

        /// <summary>
        /// SuspendLayout calls nest. Layout resumes only after a matching ResumeLayoutOf or
        /// ResumeChildLayout for each suspend.
        /// </summary>
        internal static void SuspendLayoutOf(Control control)
        {
            control.SuspendLayout();
        }

        internal static void SuspendChildLayout(Control control)
        {
            control.SuspendLayout();
        }

        internal static void SetAutoScroll(ScrollableControl control, bool autoScroll)
        {
            control.AutoScroll = autoScroll;
        }

        /// <summary>
        /// The palette getters return object, so callers cast to the Krypton palette type before
        /// setting members on it.
        /// </summary>
        internal static object GetOverrideDefault(KryptonButton button)
        {
            return button.OverrideDefault;
        }

        internal static object GetButton02Image()
        {
            return Properties.Resources.button_02;
        }

        internal static void SetBackImage(PaletteBack back, Image image)
        {
            back.Image = image;
        }

        internal static void SetDrawBorders(PaletteBorder border, PaletteDrawBorders drawBorders)
        {
            border.DrawBorders = drawBorders;
        }

        internal static void SetBackImageStyle(PaletteBack back, PaletteImageStyle style)
        {
            back.ImageStyle = style;
        }

        internal static void SetRounding(PaletteBorder border, int rounding)
        {
            border.Rounding = rounding;
        }

        internal static void SetTextH(PaletteContentText text, PaletteRelativeAlign align)
        {
            text.TextH = align;
        }

        internal static void SetTextV(PaletteContentText text, PaletteRelativeAlign align)
        {
            text.TextV = align;
        }

        internal static object GetStatePressed(KryptonButton button)
        {
            return button.StatePressed;
        }

        internal static object GetButton02ActiveImage()
        {
            return Properties.Resources.button_02_active;
        }

        internal static object GetBorder(PaletteTriple triple)
        {
            return triple.Border;
        }

        internal static object GetStateTracking(KryptonButton button)
        {
            return button.StateTracking;
        }

        internal static object GetButton02HoverImage()
        {
            return Properties.Resources.button_02_hover;
        }

        /// <summary>
        /// Each call adds the handler again, so calling this twice for the same control runs the
        /// handler twice per click.
        /// </summary>
        internal static void AddClickHandler(Control control, EventHandler handler)
        {
            control.Click += handler;
        }

        internal static object GetButton01Image()
        {
            return Properties.Resources.button_01;
        }

        internal static object GetButton01ActiveImage()
        {
            return Properties.Resources.button_01_active;
        }

        internal static object GetButton01HoverImage()
        {
            return Properties.Resources.button_01_hover;
        }

        internal static object GetLabelStateCommon(KryptonLabel label)
        {
            return label.StateCommon;
        }

        internal static void SetDock(Control control, DockStyle dock)
        {
            control.Dock = dock;
        }

        internal static object GetContentImage(PaletteContent content)
        {
            return content.Image;
        }

        internal static void SetImageH(PaletteContentImage image, PaletteRelativeAlign align)
        {
            image.ImageH = align;
        }

        internal static void SetImageV(PaletteContentImage image, PaletteRelativeAlign align)
        {
            image.ImageV = align;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when no resource has the given name, so callers
        /// must not assume an image came back.
        /// </summary>
        internal static object GetResourceObject(System.Resources.ResourceManager resources, string name)
        {
            return resources.GetObject(name);
        }

        internal static void SetLabelImage(LabelValues values, Image image)
        {
            values.Image = image;
        }

        internal static void SetLabelImageTransparentColor(LabelValues values, Color color)
        {
            values.ImageTransparentColor = color;
        }

        internal static void SetAutoSize(Control control, bool autoSize)
        {
            control.AutoSize = autoSize;
        }

        internal static Color GetGrayColor()
        {
            return Color.Gray;
        }

        internal static object GetBorderEdgeStateCommon(KryptonBorderEdge edge)
        {
            return edge.StateCommon;
        }

        internal static void SetLinkBehavior(KryptonLinkLabel link, KryptonLinkBehavior behavior)
        {
            link.LinkBehavior = behavior;
        }

        internal static void SetLinkVisited(KryptonLinkLabel link, bool visited)
        {
            link.LinkVisited = visited;
        }

        internal static object GetOverrideFocus(KryptonLinkLabel link)
        {
            return link.OverrideFocus;
        }

        internal static void SetDrawFocus(PaletteContent content, InheritBool drawFocus)
        {
            content.DrawFocus = drawFocus;
        }

        internal static object GetZoomInImage()
        {
            return Properties.Resources.btnzoomin;
        }

        /// <summary>
        /// Each call subscribes again, so one click raises the handler once per subscription.
        /// </summary>
        internal static void AddLinkClickedHandler(KryptonLinkLabel link, EventHandler handler)
        {
            link.LinkClicked += handler;
        }

        internal static object GetPrintImage()
        {
            return Properties.Resources.btnprint;
        }

        internal static object GetZoomOutImage()
        {
            return Properties.Resources.btnzoomout;
        }

        internal static object GetSubjectModeImage()
        {
            return Properties.Resources.btnsubjectmode;
        }

        internal static Color GetDarkGrayColor()
        {
            return Color.DarkGray;
        }

        internal static Color GetSteelBlueColor()
        {
            return Color.SteelBlue;
        }

        internal static void SetFont(Control control, Font font)
        {
            control.Font = font;
        }

        /// <summary>
        /// AutoScaleDimensions is the size the form was designed for. Under Dpi mode with 96x96
        /// here, a 144-DPI display scales controls by 144 / 96 = 1.5.
        /// </summary>
        internal static void SetAutoScaleDimensions(ContainerControl control, SizeF dimensions)
        {
            control.AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode)
        {
            control.AutoScaleMode = mode;
        }

        internal static Color GetLightSlateGrayColor()
        {
            return Color.LightSlateGray;
        }

        internal static void SetBackColor(Control control, Color color)
        {
            control.BackColor = color;
        }

        internal static void SetClientSize(Form form, Size size)
        {
            form.ClientSize = size;
        }

        internal static void SetControlBox(Form form, bool controlBox)
        {
            form.ControlBox = controlBox;
        }

        internal static object GetControls(Control control)
        {
            return control.Controls;
        }

        /// <summary>
        /// The parameter is frmSimulationExam rather than Form because DoubleBuffered is protected.
        /// A static member of this class can reach it only through an instance of this class or a
        /// type derived from it.
        /// </summary>
        internal static void SetDoubleBuffered(frmSimulationExam form, bool doubleBuffered)
        {
            form.DoubleBuffered = doubleBuffered;
        }

        internal static void SetFormBorderStyle(Form form, FormBorderStyle style)
        {
            form.FormBorderStyle = style;
        }

        /// <summary>
        /// With KeyPreview on, the form's key events fire before the focused control's, so
        /// form-level shortcuts see keys even while a question panel has focus.
        /// </summary>
        internal static void SetKeyPreview(Form form, bool keyPreview)
        {
            form.KeyPreview = keyPreview;
        }

        internal static void SetName(Control control, string name)
        {
            control.Name = name;
        }

        internal static void SetShowIcon(Form form, bool showIcon)
        {
            form.ShowIcon = showIcon;
        }

        internal static void SetShowInTaskbar(Form form, bool showInTaskbar)
        {
            form.ShowInTaskbar = showInTaskbar;
        }

        internal static void SetStartPosition(Form form, FormStartPosition position)
        {
            form.StartPosition = position;
        }

        internal static void SetWindowState(Form form, FormWindowState state)
        {
            form.WindowState = state;
        }

        /// <summary>
        /// Each call subscribes again. The Load handler runs once per subscription when the form
        /// first loads.
        /// </summary>
        internal static void AddLoadHandler(Form form, EventHandler handler)
        {
            form.Load += handler;
        }

        /// <summary>
        /// KeyUp fires after the key is released. Keys whose KeyDown was handled still raise KeyUp
        /// here.
        /// </summary>
        internal static void AddKeyUpHandler(Control control, KeyEventHandler handler)
        {
            control.KeyUp += handler;
        }

        internal static void EndInitOf(ISupportInitialize component)
        {
            component.EndInit();
        }

        /// <summary>
        /// Passing false defers the pending layout, and PerformLayoutOf can then run it once.
        /// </summary>
        internal static void ResumeLayoutOf(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformLayoutOf(Control control)
        {
            control.PerformLayout();
        }

        internal static void ResumeChildLayout(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }
}
