// Stand-in for TrackBar of Dotnetrix.Controls: the standard WinForms track bar, allowed a transparent BackColor.
using System;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public class TrackBar : System.Windows.Forms.TrackBar
    {
        // The designer sets BackColor to Transparent, which Mono rejects without this style.
        public TrackBar()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
