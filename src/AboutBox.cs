using System.Windows.Forms;

namespace RadioMonitor
{
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
