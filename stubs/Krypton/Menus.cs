// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit; not served by any registry here),
// written from the project's call sites: KryptonContextMenu and its items, shown as a WinForms
// ContextMenuStrip (item groups are flattened, separated by a line), and KryptonMessageBox, which hands on
// to MessageBox.Show.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public abstract class KryptonContextMenuItemBase : Component
    {
    }

    public class KryptonContextMenuCollection : Collection<KryptonContextMenuItemBase>
    {
        internal KryptonContextMenuCollection() { }

        public void AddRange(KryptonContextMenuItemBase[] items)
        {
            foreach (KryptonContextMenuItemBase item in items) Add(item);
        }
    }

    public class KryptonContextMenuItemCollection : Collection<KryptonContextMenuItemBase>
    {
        internal KryptonContextMenuItemCollection() { }

        public void AddRange(KryptonContextMenuItemBase[] items)
        {
            foreach (KryptonContextMenuItemBase item in items) Add(item);
        }
    }

    public class KryptonContextMenu : Component
    {
        private ContextMenuStrip _strip;

        public KryptonContextMenu()
        {
            Items = new KryptonContextMenuCollection();
        }

        public KryptonContextMenuCollection Items { get; }

        public bool Show(object caller, Point screenPoint)
        {
            if (_strip != null) _strip.Dispose();
            _strip = new ContextMenuStrip();
            foreach (KryptonContextMenuItemBase entry in Items) AddEntry(_strip.Items, entry);
            if (_strip.Items.Count == 0) return false;
            _strip.Show(screenPoint);
            return true;
        }

        private static void AddEntry(ToolStripItemCollection strip, KryptonContextMenuItemBase entry)
        {
            KryptonContextMenuItems group = entry as KryptonContextMenuItems;
            if (group != null)
            {
                if (strip.Count > 0 && group.Items.Count > 0) strip.Add(new ToolStripSeparator());
                foreach (KryptonContextMenuItemBase child in group.Items) AddEntry(strip, child);
                return;
            }
            KryptonContextMenuItem item = entry as KryptonContextMenuItem;
            if (item != null) strip.Add(new ToolStripMenuItem(item.Text, item.Image, (s, e) => item.OnClick()));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _strip != null) _strip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A group of menu entries.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItems()
        {
            Items = new KryptonContextMenuItemCollection();
        }

        public KryptonContextMenuItemCollection Items { get; }
    }

    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public static class KryptonMessageBox
    {
        /// <summary>
        /// This shows the system message box, not Krypton's themed dialog. Text, caption and
        /// buttons are passed on unchanged.
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}
