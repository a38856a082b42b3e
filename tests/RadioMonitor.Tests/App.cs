using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RadioMonitor.Tests
{
    /// <summary>
    /// Starts the main window and logs in through the program's own sessions dialog, in a folder
    /// of its own holding the Sessions.xml the dialog reads.
    /// </summary>
    public static class App
    {
        private static string home;

        public static void WriteSessions(string url)
        {
            if (home == null)
            {
                home = Path.Combine(Path.GetTempPath(), "rm-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(home);
                Directory.SetCurrentDirectory(home);
            }
            File.WriteAllText("Sessions.xml", "<?xml version=\"1.0\"?>\n<sessions>\n" +
                "<session><name>Local radio</name><wsUrl>" + url + "</wsUrl><guest>false</guest><username>user</username><password>user</password></session>\n" +
                "<session><name>Local radio (guest)</name><wsUrl>" + url + "</wsUrl><guest>true</guest><username></username><password></password></session>\n" +
                "</sessions>\n");
        }

        public static FormRadioMonitor StartMain(RadioServerFixture radio)
        {
            WriteSessions(radio.Url);
            // the windows of earlier tests still listen to the shared proxy's status events; a
            // program has one main window
            foreach (string e in new string[] { "getStatusCompleted", "getStatusLiteCompleted" })
            {
                typeof(WebReference.radio).GetField(e, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(WSClient.getInstance().ws, null);
            }
            return Ui.Run(delegate() { FormRadioMonitor f = new FormRadioMonitor(); f.Show(); return f; });
        }

        /// <summary>
        /// Starts the main window and logs in; closes the window again if the login fails.
        /// </summary>
        public static FormRadioMonitor StartLoggedIn(RadioServerFixture radio, string user, string password)
        {
            FormRadioMonitor main = StartMain(radio);
            try
            {
                Login(main, radio, user, password);
            }
            catch
            {
                Close(main);
                throw;
            }
            return main;
        }

        public static FormSessions OpenSessions(FormRadioMonitor main)
        {
            Ui.Click(main, "buttonLogin", false);
            return (FormSessions)Ui.WaitForm("FormSessions");
        }

        /// <summary>
        /// Fills the dialog and presses its LOGIN; returns without waiting for the result.
        /// </summary>
        public static FormSessions BeginLogin(FormRadioMonitor main, string url, string user, string password)
        {
            FormSessions fs = OpenSessions(main);
            Ui.Run(delegate()
            {
                Ui.Get<TextBox>(fs, "textBoxUrl").Text = url;
                Ui.Get<CheckBox>(fs, "checkBoxGuest").Checked = user == null;
                Ui.Get<TextBox>(fs, "textBoxUserName").Text = user ?? "";
                Ui.Get<TextBox>(fs, "textBoxPassword").Text = password ?? "";
            });
            Ui.Click(fs, "buttonLogin", false);
            return fs;
        }

        /// <summary>
        /// Loads the saved session at the given index of the dialog's list and logs in with it.
        /// </summary>
        public static void LoginSaved(FormRadioMonitor main, int index)
        {
            FormSessions fs = OpenSessions(main);
            Ui.Run(delegate()
            {
                Ui.Get<ListView>(fs, "listViewSessions").Items[index].Selected = true;
            });
            Ui.Click(fs, "buttonLoad");
            Ui.Click(fs, "buttonLogin", false);
            Ui.WaitFor(delegate() { return main.buttonLogout.Visible && main.timerPolling.Enabled; }, "login");
        }

        public static void Login(FormRadioMonitor main, RadioServerFixture radio, string user, string password)
        {
            BeginLogin(main, radio.Url, user, password);
            Ui.WaitFor(delegate() { return main.buttonLogout.Visible && Ui.Get<Timer>(main, "timerPolling").Enabled; }, "login");
        }

        public static void Close(FormRadioMonitor main)
        {
            Ui.Run(delegate()
            {
                main.buttonLogout_Click(null, null);
                main.Close();
            });
        }

        /// <summary>
        /// A frequency as the display shows it in Hz.
        /// </summary>
        public static string Shown(ulong hz)
        {
            return hz.ToString("#,0", System.Globalization.CultureInfo.InvariantCulture).Replace(",", FormRadioMonitor.THOUSAND_SEPARATOR) + " Hz";
        }
    }
}
