using System;
using System.Runtime.InteropServices;
using System.Text;

namespace RadioMonitor
{
    /// <summary>
    /// Finds the foreground window, with its text, class and screen rectangle, and retitles
    /// windows of other processes (the spectrum viewer), through user32.
    /// </summary>
    public class WindowManager
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        public class Window
        {
            public IntPtr hWnd;
            public string text;
            public string className;
            public RECT rect;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder className, int count);

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool SetWindowText(IntPtr hWnd, string text);

        public Window getActiveWindow()
        {
            Window w = new Window();
            try
            {
                w.hWnd = GetForegroundWindow();
                StringBuilder sb = new StringBuilder(256);
                GetWindowText(w.hWnd, sb, sb.Capacity);
                w.text = sb.ToString();
                sb = new StringBuilder(256);
                GetClassName(w.hWnd, sb, sb.Capacity);
                w.className = sb.ToString();
                GetWindowRect(w.hWnd, out w.rect);
            }
            catch (EntryPointNotFoundException)
            {
                // Without user32 (Mono on X11) no window is known: the empty rectangle lies
                // outside every hit test of the spectrum, so its clicks and wheel do nothing.
            }
            return w;
        }

        public void setWindowText(IntPtr hWnd, string text)
        {
            SetWindowText(hWnd, text);
        }
    }
}
