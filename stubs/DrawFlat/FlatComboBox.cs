// Stand-in for FlatComboBox of DrawFlat: a standard ComboBox that keeps the border colours it is given.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrawFlat
{
    public class FlatComboBox : ComboBox
    {
        public Color ActiveBorderColor { get; set; }
        public Color InactiveBorderColor { get; set; }
    }
}
