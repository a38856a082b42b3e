/*
 * Shared constants for the radio monitor form: frequency unit labels, digit separators, a digit
 * limit, display type codes, and a native message record layout.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RadioMonitor
{
    public partial class FormRadioMonitor : Form
    {
        public static string HZ = "Hz";
        public static string KHZ = "KHz";
        public static string MHZ = "MHz";
        public static string THOUSAND_SEPARATOR = "'";
        public static string DECIMAL_SEPARATOR = ".";
        public static int MAX_DIGITS = 17;
        /// <summary>
        /// Explicit values keep each display type's numeric code fixed when cast to or from int.
        /// </summary>
        public enum DisplayTypes { none=0, spectrum = 1, scope = 2, history = 3 };

        
        #region DLL Declarations
        
        /// <summary>
        /// Sequential layout keeps fields in declared order, so marshaling matches the Win32 MSG
        /// record; the point is split into two ints.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct MSG
        {
            public IntPtr hwnd;
            public int message;
            public IntPtr wParam;
            public IntPtr lParam;
            public int time;
            public int pt_x;
            public int pt_y;
        }
        
        #endregion
    }
}
