using System;
using System.Drawing;
using System.Windows.Forms;

namespace RadioMonitor
{
    public partial class Power_back : Form
    {
        public Power_back()
        {
            InitializeComponent();
            // 70% opacity over the dark grey background dims the main window beneath.
            this.Opacity = 0.7;
        }

        private void Power_back_Shown(object sender, EventArgs e)
        {
            //legge le informazioni sul programma chiamante
            int borders = (((FormRadioMonitor)this.Owner).Size.Width - ((FormRadioMonitor)this.Owner).ClientSize.Width) / 2;
            int x = ((FormRadioMonitor)this.Owner).DesktopLocation.X + borders;
            // Assumes the bottom border equals the side borders. Outer 737x499 with client 721x460
            // gives borders 8 and y = top + 31, the client area's top.
            int y = (((FormRadioMonitor)this.Owner).DesktopLocation.Y + ((FormRadioMonitor)this.Owner).Size.Height - ((FormRadioMonitor)this.Owner).ClientSize.Height - borders);
            this.Location = new Point(x, y);
            this.Size = ((FormRadioMonitor)this.Owner).ClientSize;

            //mostra la finestrina modale
            Power power = new Power();
            power.ShowDialog(this);
            power.Dispose();
            // Power closes this overlay as it closes, but Mono ignores Close on a form disabled
            // by its modal dialog, so the overlay also closes itself once the dialog is gone.
            this.Close();
        }

        private void Power_back_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose();
        }
    }
}
