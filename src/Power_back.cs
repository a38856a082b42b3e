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
            int borders = (this.Owner.Size.Width - this.Owner.ClientSize.Width) / 2;
            int x = this.Owner.DesktopLocation.X + borders;
            // Assumes the bottom border equals the side borders. Outer 737x499 with client 721x460
            // gives borders 8 and y = top + 31, the client area's top.
            int y = (this.Owner.DesktopLocation.Y + this.Owner.Size.Height - this.Owner.ClientSize.Height - borders);
            this.Location = new Point(x, y);
            this.Size = this.Owner.ClientSize;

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
