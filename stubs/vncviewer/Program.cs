// Stand-in for the VNC viewer: a plain window showing the host of the config given by /config <file>.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VncViewer
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string host = null;
            int i = Array.IndexOf(args, "/config");
            if (i >= 0 && i + 1 < args.Length && File.Exists(args[i + 1]))
            {
                foreach (string line in File.ReadAllLines(args[i + 1]))
                {
                    if (line.Trim().StartsWith("host="))
                        host = line.Trim().Substring(5);
                }
            }
            if (host == null)
            {
                Console.Error.WriteLine("usage: vncviewer.exe /config <file with a host= line>");
                return 1;
            }
            // Unlike a real VNC viewer, no connection is made to the host; the window only shows a
            // label naming it.
            Form f = new Form();
            f.Text = host + " - VNC Viewer";
            f.ClientSize = new Size(640, 240);
            f.BackColor = Color.Black;
            Label l = new Label();
            l.Dock = DockStyle.Fill;
            l.ForeColor = Color.Lime;
            l.TextAlign = ContentAlignment.MiddleCenter;
            l.Text = "Spectrum of " + host;
            f.Controls.Add(l);
            Application.Run(f);
            return 0;
        }
    }
}
