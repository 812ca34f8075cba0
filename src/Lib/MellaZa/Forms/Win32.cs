using System;
using System.Runtime.InteropServices;

namespace MellaZa.Forms
{
    /// <summary>
    /// Windows API used by the borderless forms (drag, resize and window region). Where the
    /// Windows API is not present (Mono on Linux), the calls do nothing and return 0/false.
    /// </summary>
    internal static class Win32
    {
        /// <summary>
        /// Only NT-based Windows reports Win32NT. On Mono under Linux the platform is Unix, so
        /// every wrapper below returns 0 or false instead of calling into user32 or gdi32.
        /// </summary>
        private static readonly bool HasUser32 = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// P/Invoke binds an extern on its first call, so an entry point that is never called off
        /// Windows never has its library loaded.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern bool NativeReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr NativeSendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr NativeCreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse);

        [DllImport("user32.dll", EntryPoint = "SetWindowRgn")]
        private static extern int NativeSetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool redraw);

        public static bool ReleaseCapture()
        {
            // The && short-circuit keeps the native call from running when HasUser32 is false.
            return HasUser32 && NativeReleaseCapture();
        }

        public static int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            // The int arguments are widened to IntPtr, and the result is narrowed back to int for
            // callers.
            return HasUser32 ? NativeSendMessage(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam).ToInt32() : 0;
        }

        public static int CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
        {
            // A region handle of 0 means either no region was created or the platform has no
            // Windows API. Callers treat both cases alike.
            return HasUser32 ? NativeCreateRoundRectRgn(left, top, right, bottom, widthEllipse, heightEllipse).ToInt32() : 0;
        }

        public static int SetWindowRgn(IntPtr hWnd, int hRgn, bool redraw)
        {
            // The handle is widened back to IntPtr. After SetWindowRgn succeeds, the system owns
            // the region, so the handle must not be deleted or reused.
            return HasUser32 ? NativeSetWindowRgn(hWnd, (IntPtr)hRgn, redraw) : 0;
        }
    }
}
