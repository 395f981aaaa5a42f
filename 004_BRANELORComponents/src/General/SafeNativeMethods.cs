/*
 * Declares user32 window functions for P/Invoke: finding a window by class or title, bringing it
 * to the foreground, showing it, sending it a message, locking its repaint, testing whether it is
 * minimised and reading the foreground window. GetWindowTextEx wraps GetWindowText, which fills a
 * caller-supplied buffer, and returns the title as a string.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace BRANELOR.Components.General
{
    /// <summary> user32 window functions (Windows) </summary>
    internal static class SafeNativeMethods
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        internal static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        internal static extern bool LockWindowUpdate(IntPtr hWndLock);

        [DllImport("user32.dll")]
        internal static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);

        internal static string GetWindowTextEx(IntPtr hWnd)
        {
            // The buffer holds 255 characters plus the terminating null, so a longer title comes
            // back cut; Capacity tells GetWindowText that size.
            var text = new StringBuilder(256);
            GetWindowText(hWnd, text, text.Capacity);
            return text.ToString();
        }
    }
}
