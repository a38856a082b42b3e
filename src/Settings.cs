using System.Windows.Forms;

namespace RadioMonitor
{
    // Declared with the signature its callers need; the dialog itself comes with its issue.
    public class Settings : Form
    {
    }
}
