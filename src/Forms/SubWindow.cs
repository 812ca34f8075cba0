/*
 * Draws centered text on top of an existing control by subclassing its window: the Control setter
 * attaches to the control's handle, and WndProc lets the control paint normally on each WM_PAINT
 * and then draws the stored text over it. The Font, ForeColor and Text setters store their value
 * and invalidate the control so the next paint uses it. Nothing is drawn until a control is
 * assigned.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MellaZa.Forms
{
    public class SubWindow : NativeWindow
    {
        Control control;
        string text;
        Color foreColor;
        Font font;

        public System.Drawing.Font Font
        {
            set
            {
                this.font = value;
                if (this.control != null)
                {
                    this.control.Invalidate();
                }
            }
        }
        public System.Drawing.Color ForeColor
        {
            set
            {
                this.foreColor = value;
                if (this.control != null)
                {
                    this.control.Invalidate();
                }
            }
        }
        public string Text
        {
            set
            {
                this.text = value;
                if (this.control != null)
                {
                    this.control.Invalidate();
                }
            }
        }
        public Control Control
        {
            set
            {
                // Setting null makes WndProc pass messages through without drawing.
                this.control = value;
                if (this.control != null)
                {
                    // Routes the control's messages through this WndProc; reading Handle creates
                    // the handle if it doesn't exist yet.
                    this.AssignHandle(this.control.Handle);
                    this.control.Invalidate();
                }
            }
        }
        protected override void WndProc(ref Message m)
        {

            // The control paints first so the text lands on top; drawing before this would be
            // painted over.
            base.WndProc(ref m);
            if (this.control == null)
            {
                return;
            }

            IntPtr utilHWND = IntPtr.Zero;

            // 0x000F is WM_PAINT.
            if (m.Msg == 0x000F)
            {
                // Drawn on the window itself (the Windows-only window DC isn't there under Mono),
                // with its origin at the window's top-left corner.
                Graphics graphics = Graphics.FromHwnd(m.HWnd);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                using (Brush brush = new SolidBrush(this.foreColor))
                    graphics.DrawString(this.text, this.font, brush, new Rectangle(0, 0, this.control.Width, this.control.Height), format);

                format.Dispose();
                graphics.Dispose();
            }
        }
        public SubWindow()
        {
            // Defaults keep painting valid before any setter runs.
            this.text = string.Empty;
            this.foreColor = SystemColors.ControlText;
            this.font = SystemFonts.MenuFont;
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        extern static IntPtr GetWindowDC(IntPtr hWnd);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        extern static int ReleaseDC(IntPtr hWnd, IntPtr hDC);
    }
}
