using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using TALVITOR.Utility;
using System.IO;
using System.Resources;
using System.Text;
using System;
using TALVITOR.BLLClient.Enum;
using TALVITOR.Entity;
using MellaZa.UpdateSystem;
using TALVITOR.BLLClient;

namespace MellaZa.Forms {
    public partial class SubjectShowPanel_old : UserControl {
        /// <summary>
        /// Changing a shared style, such as a grid's DefaultCellStyle, recolors every cell that
        /// uses it.
        /// </summary>
        internal static void SetSelectionBackColor(DataGridViewCellStyle style, Color color) {
            style.SelectionBackColor = color;
        }

        internal static void SetVisitedLinkColor(DataGridViewLinkCell cell, Color color) {
            cell.VisitedLinkColor = color;
        }

        internal static void SetLinkColor(DataGridViewLinkCell cell, Color color) {
            cell.LinkColor = color;
        }

        /// <summary>
        /// Returns the same builder, so calls can be chained; the line ends with
        /// Environment.NewLine.
        /// </summary>
        internal static StringBuilder AppendLineTo(StringBuilder builder, string line) {
            return builder.AppendLine(line);
        }

        internal static void RenderSubjectToPrintHtml(SubjectShowItem item, StringBuilder builder) {
            item.RenderSubjectToPrintHTML(builder);
        }

        internal static string GetFullFileName(string fileName) {
            return FileHelper.GetFullFileName(fileName);
        }

        /// <summary>
        /// This is the shared static instance, and its preamble is the byte-order mark.
        /// </summary>
        internal static Encoding GetUtf8Encoding() {
            return Encoding.UTF8;
        }

        internal static void WriteStringToFile(string path, string content, bool append, Encoding encoding) {
            FileHelper.WriteStringToFile(path, content, append, encoding);
        }

        /// <summary>
        /// With drops allowed, a file dragged onto the control would replace the loaded page.
        /// </summary>
        internal static void SetAllowWebBrowserDrop(WebBrowser browser, bool value) {
            browser.AllowWebBrowserDrop = value;
        }

        internal static void SetContextMenuEnabled(WebBrowser browser, bool value) {
            browser.IsWebBrowserContextMenuEnabled = value;
        }

        /// <summary>
        /// True keeps script-error dialogs from the rendered page from appearing.
        /// </summary>
        internal static void SetScriptErrorsSuppressed(WebBrowser browser, bool value) {
            browser.ScriptErrorsSuppressed = value;
        }

        internal static void SetShortcutsEnabled(WebBrowser browser, bool value) {
            browser.WebBrowserShortcutsEnabled = value;
        }

        internal static Control.ControlCollection GetControls(Control control) {
            return control.Controls;
        }

        internal static Size GetSize(Control control) {
            return control.Size;
        }

        /// <summary>
        /// Docked controls are laid out from the back of the z-order forward, so the control sent
        /// to back claims its docked edge first.
        /// </summary>
        internal static void SendControlToBack(Control control) {
            control.SendToBack();
        }

        /// <summary>
        /// Navigate returns before the page has loaded, so the ready state has to reach Complete
        /// before the page is printed or its file deleted.
        /// </summary>
        internal static void NavigateTo(WebBrowser browser, string url) {
            browser.Navigate(url);
        }

        internal static WebBrowserReadyState GetReadyState(WebBrowser browser) {
            return browser.ReadyState;
        }

        internal static void ShowPrintDialog(MyBrowser browser, string html) {
            browser.ShowPrintDialog(html);
        }

        /// <summary>
        /// Returns false rather than throwing for a null or empty path, or when access is denied.
        /// </summary>
        internal static bool FileExists(string path) {
            return File.Exists(path);
        }

        /// <summary>
        /// File.Delete stays silent when the file is already gone, but throws IOException while
        /// another handle still holds the file open.
        /// </summary>
        internal static void DeleteFile(string path) {
            File.Delete(path);
        }

        internal static void BeginInitOf(ISupportInitialize component) {
            component.BeginInit();
        }

        internal static void SuspendControlLayout(Control control) {
            control.SuspendLayout();
        }

        /// <summary>
        /// Same call as SuspendControlLayout; it still needs its own matching resume.
        /// </summary>
        internal static void SuspendChildLayout(Control control) {
            control.SuspendLayout();
        }

        internal static void SetDock(Control control, DockStyle dock) {
            control.Dock = dock;
        }

        internal static PaletteBack GetPanelStateCommon(KryptonPanel panel) {
            return panel.StateCommon;
        }

        internal static void SetTabIndex(Control control, int index) {
            control.TabIndex = index;
        }

        internal static PaletteTripleRedirect GetButtonOverrideDefault(KryptonButton button) {
            return button.OverrideDefault;
        }

        internal static PaletteBack GetTripleBack(PaletteTripleRedirect triple) {
            return triple.Back;
        }

        internal static PaletteTripleRedirect GetButtonStateCommon(KryptonButton button) {
            return button.StateCommon;
        }

        internal static void SetColorStyle(PaletteBack back, PaletteColorStyle style) {
            back.ColorStyle = style;
        }

        internal static PaletteBorder GetTripleBorder(PaletteTripleRedirect triple) {
            return triple.Border;
        }

        internal static void SetBorderColor1(PaletteBorder border, Color color) {
            border.Color1 = color;
        }

        internal static void SetBorderColor2(PaletteBorder border, Color color) {
            border.Color2 = color;
        }

        internal static void SetDrawBorders(PaletteBorder border, PaletteDrawBorders borders) {
            border.DrawBorders = borders;
        }

        internal static PaletteContent GetTripleContent(PaletteTripleRedirect triple) {
            return triple.Content;
        }

        /// <summary>
        /// Inherit leaves the choice of drawing focus to the palette.
        /// </summary>
        internal static void SetDrawFocus(PaletteContent content, InheritBool value) {
            content.DrawFocus = value;
        }

        internal static PaletteContentText GetShortText(PaletteContent content) {
            return content.ShortText;
        }

        internal static void SetTextColor1(PaletteContentText text, Color color) {
            text.Color1 = color;
        }

        internal static ButtonValues GetButtonValues(KryptonButton button) {
            return button.Values;
        }

        internal static void SetButtonText(ButtonValues values, string text) {
            values.Text = text;
        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice makes one click run the handler
        /// twice.
        /// </summary>
        internal static void AddClickHandler(Control control, EventHandler handler) {
            control.Click += handler;
        }

        internal static void SetDropDownWidth(KryptonComboBox comboBox, int width) {
            comboBox.DropDownWidth = width;
        }

        /// <summary>
        /// Subscriptions stack the same way as for clicks.
        /// </summary>
        internal static void AddKeyPressHandler(Control control, KeyPressEventHandler handler) {
            control.KeyPress += handler;
        }

        internal static LabelValues GetLabelValues(KryptonLabel label) {
            return label.Values;
        }

        internal static void SetLabelText(LabelValues values, string text) {
            values.Text = text;
        }

        internal static void SetAutoSize(Control control, bool value) {
            control.AutoSize = value;
        }

        internal static void SetBackColor(Control control, Color color) {
            control.BackColor = color;
        }

        /// <summary>
        /// Returns null when no resource has this name.
        /// </summary>
        internal static object GetResourceObject(ResourceManager resources, string name) {
            return resources.GetObject(name);
        }

        internal static void SetLabelImage(Label label, Image image) {
            label.Image = image;
        }

        internal static PaletteContent GetLabelStateCommon(KryptonLabel label) {
            return label.StateCommon;
        }

        internal static void SetFont(PaletteContentText text, Font font) {
            text.Font = font;
        }

        internal static void SetAutoScaleMode(ContainerControl control, AutoScaleMode mode) {
            control.AutoScaleMode = mode;
        }

        internal static void SetName(Control control, string name) {
            control.Name = name;
        }

        internal static void SetSize(Control control, Size size) {
            control.Size = size;
        }

        /// <summary>
        /// Must follow BeginInitOf on the same component, once all its properties are set.
        /// </summary>
        internal static void EndInitOf(ISupportInitialize component) {
            component.EndInit();
        }

        /// <summary>
        /// Passing false leaves pending layout undone until PerformLayout is called; every
        /// SuspendLayout needs exactly one matching resume.
        /// </summary>
        internal static void ResumeControlLayout(Control control, bool performLayout) {
            control.ResumeLayout(performLayout);
        }

        internal static void PerformLayoutOf(Control control) {
            control.PerformLayout();
        }

        internal static void ResumeChildLayout(Control control, bool performLayout) {
            control.ResumeLayout(performLayout);
        }
    }
}
