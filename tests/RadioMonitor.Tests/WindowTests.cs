/*
 * Checks the secondary windows reached from the main window: settings, About, password change, the
 * power dialog, the Perseus remote panel, the spectrum viewer and the tray icon. Each test changes
 * state that outlives it (persisted Settings, the user's password on the server, the radio's
 * power, a handler on the host form) and puts it back in finally. Some tests start the window
 * without a session and log in inside, because the login itself or the admin account is part of
 * what they check. Modal dialogs are opened with a non-blocking click and found with Ui.WaitForm.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RadioMonitor.Tests
{
    /// <summary>
    /// In the "ui" collection so these tests never run in parallel with the other window tests.
    /// </summary>
    [Collection("ui")]
    public class WindowTests : IClassFixture<RadioServerFixture>
    {
        private readonly RadioServerFixture radio;

        public WindowTests(RadioServerFixture radio)
        {
            this.radio = radio;
        }

        [Fact]
        public void SettingsRecolourTheDisplayAndTheChoiceIsKeptAfterARestart()
        {
            // The three settings are kept so finally can restore and save them whatever the test
            // leaves behind.
            Properties.Settings s = Properties.Settings.Default;
            int color = s.SettingDisplayColor;
            int type = s.SettingDisplayType;
            bool tray = s.SettingMinimizeToSystemTray;
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                Ui.Click(main, "buttonSettings", false);
                Form settings = Ui.WaitForm("Settings");
                Ui.Run(delegate()
                {
                    // The dialog opens on the stored colour index.
                    Assert.Equal(color, Ui.Get<ComboBox>(settings, "comboBoxDisplayColor").SelectedIndex);
                    Ui.Get<ComboBox>(settings, "comboBoxDisplayColor").SelectedIndex = 5;
                    Ui.Get<ComboBox>(settings, "comboBoxDisplayType").SelectedIndex = 0;
                    Ui.Get<CheckBox>(settings, "checkBoxMinimizeToTray").Checked = true;
                });
                Ui.Click(settings, "buttonOK");
                Ui.WaitFor(delegate() { return !settings.Visible; }, "the settings to close");
                Ui.Run(delegate()
                {
                    // Colour index 5 shows as colorList entries 15 and 17 on the display and its
                    // frame, and display type 0 hides the S-meter history panel.
                    Assert.Equal(FormRadioMonitor.colorList[15], main.matrixControl1.OnColor);
                    Assert.Equal(FormRadioMonitor.colorList[17], main.panelDisplayOutside.BackColor);
                    Assert.False(main.sMeterHistoryPanel1.Visible);
                    Assert.True(main.minimizeToTray);
                });

                // Reload reads the settings back from storage before a new window is built, so
                // these checks prove the choice was saved and not only kept in memory.
                FormRadioMonitor again = Ui.Run(delegate()
                {
                    Properties.Settings.Default.Reload();
                    return new FormRadioMonitor();
                });
                Ui.Run(delegate()
                {
                    Assert.Equal(FormRadioMonitor.colorList[15], again.matrixControl1.OnColor);
                    Assert.True(again.minimizeToTray);
                    // The second window is never shown and is disposed on the UI thread.
                    again.Dispose();
                });
            }
            finally
            {
                // Saved again so later runs start from the values found before this test.
                s.SettingDisplayColor = color;
                s.SettingDisplayType = type;
                s.SettingMinimizeToSystemTray = tray;
                s.Save();
                App.Close(main);
            }
        }

        [Fact]
        public void AboutShowsTheProgramAndCloses()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                Ui.Click(main, "buttonAbout", false);
                Form about = Ui.WaitForm("AboutBox");
                Ui.Run(delegate()
                {
                    Assert.Equal("RadioMonitor", Ui.Get<Label>(about, "labelProduct").Text);
                    // The version label is built from the program assembly's version.
                    Assert.Equal("Version " + typeof(FormRadioMonitor).Assembly.GetName().Version, Ui.Get<Label>(about, "labelVersion").Text);
                });
                Ui.Click(about, "buttonOK");
                Ui.WaitFor(delegate() { return !about.Visible; }, "about to close");
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void UserChangesHisPasswordAndLogsInWithTheNewOneOnly()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                Ui.Click(main, "buttonAdmin", false);
                Form cp = Ui.WaitForm("ChangePassword");
                Ui.Run(delegate()
                {
                    // A wrong current password is tried first; the dialog reports it and stays
                    // open.
                    Ui.Get<TextBox>(cp, "textBoxOldPassword").Text = "wrong";
                    Ui.Get<TextBox>(cp, "textBoxNewPassword").Text = "secret";
                    Ui.Get<TextBox>(cp, "textBoxConfirmPassword").Text = "secret";
                });
                Ui.Click(cp, "buttonOK", false);
                Assert.Contains("current password is wrong", Ui.Answer(DialogResult.OK));
                Ui.Run(delegate() { Ui.Get<TextBox>(cp, "textBoxOldPassword").Text = "user"; });
                Ui.Click(cp, "buttonOK", false);
                Assert.Contains("has been changed", Ui.Answer(DialogResult.OK));
                Ui.WaitFor(delegate() { return !cp.Visible; }, "the dialog to close");
                // After the change the session holds the new password.
                Assert.Equal("secret", CurrentSession.getInstance().Password);

                Ui.Click(main, "buttonLogout");
                // Logging in again with the old password must fail; the same dialog then retries
                // with the new one.
                FormSessions fs = App.BeginLogin(main, radio.Url, "user", "user");
                Assert.Contains("Invalid username or password!", Ui.Answer(DialogResult.OK));
                Ui.Run(delegate() { Ui.Get<TextBox>(fs, "textBoxPassword").Text = "secret"; });
                Ui.Click(fs, "buttonLogin", false);
                Ui.WaitFor(delegate() { return main.buttonLogout.Visible; }, "login with the new password");
            }
            finally
            {
                App.Close(main);
                // Sets the password back to "user" through the service so other tests can log in;
                // a SoapException, which the login with "secret" raises when the change never
                // happened, is ignored.
                WebReference.radio ws = radio.Client();
                try
                {
                    string id = ws.Login("user", "secret").sessionID;
                    ws.changeUsrPwd(id, "secret", "user");
                    ws.Logout(id);
                }
                catch (System.Web.Services.Protocols.SoapException)
                {
                }
            }
        }

        /// <summary>
        /// Opens POWER (the dimming Power_back owned by the window, then Power) and presses one of
        /// its buttons.
        /// </summary>
        private static void Power(FormRadioMonitor main, string button)
        {
            // Power opens two forms: the window owns Power_back, which owns Power; both must be
            // hidden after a button is pressed.
            Ui.Click(main, "buttonPower", false);
            Form power = Ui.WaitForm("Power");
            Form back = Ui.Run(delegate() { return power.Owner; });
            Assert.Equal("Power_back", back.GetType().Name);
            Assert.Same(main, Ui.Run(delegate() { return back.Owner; }));
            Ui.Click(power, button);
            Ui.WaitFor(delegate() { return !power.Visible && !back.Visible; }, "power to close");
        }

        [Fact]
        public void AdminPowersTheRadioOffToStandbyAndOn()
        {
            FormRadioMonitor main = App.StartMain(radio);
            WebReference.radio other = radio.Client();
            try
            {
                // Logged in as admin for the power commands.
                App.Login(main, radio, "admin", "admin");
                Power(main, "buttonPowerOff");
                // Powered off, the radio reports 0 and the window stops polling.
                Assert.Equal(0, other.isON());
                Assert.False(Ui.Run(delegate() { return main.timerPolling.Enabled; }));

                Power(main, "buttonPowerON");
                Assert.Equal(1, other.isON());
                // After power on, polling restarts and the display shows a frequency again, ending
                // in " Hz".
                Ui.WaitFor(delegate() { return main.timerPolling.Enabled && main.matrixControl1.Text.EndsWith(" Hz"); }, "the display to come back");

                // Standby also reads 0 from isON and stops polling.
                Power(main, "buttonStandBy");
                Assert.Equal(0, other.isON());
                Assert.False(Ui.Run(delegate() { return main.timerPolling.Enabled; }));
                Power(main, "buttonPowerON");
                Assert.Equal(1, other.isON());
            }
            finally
            {
                // The fixture's radio is shared, so a failure that left it off must not leave
                // later tests without power.
                if (other.isON() == 0)
                {
                    other.powerON(CurrentSession.getInstance().Id);
                }
                App.Close(main);
            }
        }

        [Fact]
        public void PerseusPanelStepsTheSpanAndSendsItsCommands()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = radio.Client();
                PerseusRemote pr = main.perseusRemote;
                Label span = Ui.Get<Label>(pr, "labelSpan");
                Assert.True(Ui.Run(delegate() { return main.checkBoxPerseusRemote.Enabled; }));
                Ui.Toggle(main.checkBoxPerseusRemote);
                // The label shows the server's span text followed by " kHz".
                Ui.WaitFor(delegate() { return pr.Visible && span.Text == other.perseusRemoteGet(id, "span") + " kHz"; }, "the span");

                string before = other.perseusRemoteGet(id, "span");
                Ui.Click(pr, "buttonSpanUp");
                Ui.WaitFor(delegate() { return other.perseusRemoteGet(id, "span") != before; }, "span up");
                string up = other.perseusRemoteGet(id, "span");
                Ui.WaitFor(delegate() { return span.Text == up + " kHz"; }, "the span label to follow");
                // The span text is in kHz and parsed with the invariant culture, so "12.5" becomes
                // 12500 Hz in currentPerseusSpan.
                Assert.Equal((ulong)(float.Parse(up, System.Globalization.CultureInfo.InvariantCulture) * 1000), main.currentPerseusSpan);
                Ui.Click(pr, "buttonSpanDown");
                // One step down brings the span back to its value before the step up.
                Ui.WaitFor(delegate() { return span.Text == before + " kHz"; }, "span down");

                Ui.Click(pr, "buttonWaterfall");
                Ui.Click(pr, "button_500");
                Ui.Click(pr, "buttonZoom");
                string level = other.perseusRemoteGet(id, "reflevel");
                Ui.Click(pr, "buttonRefLevelUp");
                Ui.WaitFor(delegate()
                {
                    // All three commands must reach the server; one click on the level button
                    // raises reflevel by 10.
                    return other.perseusRemoteGet(id, "plot") == "Waterfall" && other.perseusRemoteGet(id, "samplingrate") == "500"
                        && other.perseusRemoteGet(id, "reflevel") == (int.Parse(level) + 10).ToString();
                }, "the panel's commands");

                Ui.Toggle(main.checkBoxPerseusRemote);
                Assert.False(Ui.Run(delegate() { return pr.Visible; }));
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void SpectrumViewerStartsOnTheRadioHostStepsTheSpanAndCloses()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                // Copies the viewer's files from the test binaries into a working "vnc" folder,
                // where the window starts the viewer and writes Guest.vnc.
                Directory.CreateDirectory("vnc");
                foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vnc")))
                {
                    File.Copy(f, Path.Combine("vnc", Path.GetFileName(f)), true);
                }
                App.Login(main, radio, "user", "user");
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = radio.Client();
                Ui.Toggle(Ui.Get<CheckBox>(main, "checkBoxSpectrum"));
                Process viewer = Ui.Get<Process>(main, "vncProcess");
                // A viewer still running after three seconds shows it started and did not end at
                // once.
                Assert.False(viewer.WaitForExit(3000), "the viewer ended");
                Assert.Contains("host=127.0.0.1\r\n", File.ReadAllText(Path.Combine("vnc", "Guest.vnc")));

                string before = other.perseusRemoteGet(id, "span");
                // The RF span buttons are enabled only while the spectrum viewer is on.
                Assert.True(Ui.Run(delegate() { return main.buttonRFSpanUp.Enabled; }));
                Ui.Click(main, "buttonRFSpanUp");
                Ui.WaitFor(delegate() { return other.perseusRemoteGet(id, "span") != before; }, "RF span up");
                Ui.Click(main, "buttonRFSpanDown");
                Ui.WaitFor(delegate() { return other.perseusRemoteGet(id, "span") == before; }, "RF span down");

                // A click reaches the mouse hook; without user32 no window is found under it, so
                // nothing is tuned and the program goes on.
                ulong tuned = other.getStatus(id).frequency;
                // The message goes straight to the mouse hook's PreFilterMessage, as a click on
                // the window would.
                Ui.Run(delegate()
                {
                    Message m = Message.Create(main.Handle, 0x0202, IntPtr.Zero, IntPtr.Zero);
                    ((IMessageFilter)Ui.Get<object>(main, "mouseKeyEventProvider1")).PreFilterMessage(ref m);
                });
                Assert.Equal(tuned, other.getStatus(id).frequency);

                Ui.Toggle(Ui.Get<CheckBox>(main, "checkBoxSpectrum"));
                // Unchecking the spectrum box must end the viewer within five seconds and disable
                // the span buttons.
                Assert.True(viewer.WaitForExit(5000), "the viewer was not closed");
                Assert.False(Ui.Run(delegate() { return main.buttonRFSpanUp.Enabled; }));
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void TrayHidesRestoresAndExits()
        {
            FormRadioMonitor main = App.StartMain(radio);
            // The first open form is the test run's own host window, not the window under test.
            Form host = Ui.Run(delegate() { return Application.OpenForms[0]; });
            CloseReason reason = CloseReason.None;
            // Records why the host was asked to close and cancels the close so the test run keeps
            // going.
            FormClosingEventHandler keep = delegate(object sender, FormClosingEventArgs e)
            {
                reason = e.CloseReason;
                e.Cancel = true;
            };
            try
            {
                NotifyIcon icon = Ui.Get<NotifyIcon>(main, "notifyIcon1");
                // Called with the window shown, the icon's double-click handler hides the window
                // to the tray and shows the icon.
                Ui.Call(main, "notifyIcon1_MouseDoubleClick", null, null);
                Ui.Run(delegate()
                {
                    Assert.False(main.Visible);
                    Assert.True(icon.Visible);
                });
                // Restore shows the window again in Normal state and hides the icon.
                Ui.Run(delegate() { Ui.Get<ToolStripMenuItem>(main, "toolStripMenuItemRestore").PerformClick(); });
                Ui.Run(delegate()
                {
                    Assert.True(main.Visible);
                    Assert.Equal(FormWindowState.Normal, main.WindowState);
                    Assert.False(icon.Visible);
                });

                // Exit ends the program; the test's own window refuses, so that the tests go on.
                Ui.Run(delegate() { host.FormClosing += keep; });
                Ui.Run(delegate() { Ui.Get<ToolStripMenuItem>(main, "toolStripMenuItemExit").PerformClick(); });
                // ApplicationExitCall shows that Exit ended the program through Application.Exit.
                Assert.Equal(CloseReason.ApplicationExitCall, reason);
            }
            finally
            {
                // The handler is removed so later tests can close the host form normally.
                Ui.Run(delegate() { host.FormClosing -= keep; });
                App.Close(main);
            }
        }
    }
}
