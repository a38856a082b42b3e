/*
 * Fills the About dialog's product and version labels from the name and version of the assembly
 * that contains AboutBox, once InitializeComponent has built the layout.
 */
using System.Reflection;
using System.Windows.Forms;

namespace RadioMonitor
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            AssemblyName program = typeof(AboutBox).Assembly.GetName();
            labelProduct.Text = program.Name;
            labelVersion.Text = "Version " + program.Version;
        }
    }
}
