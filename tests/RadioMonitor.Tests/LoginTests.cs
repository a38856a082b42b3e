/*
 * Runs the main window's login flows end to end against the shared radio server fixture. These
 * cover saved sessions for a user and a guest, rejected logins, an admin kick-out, renewing and
 * expiring sessions, logout, the info box and the saved-sessions file. Each test opens its own
 * window and closes it in finally, so a failed assertion never leaves a window behind for the next
 * test. A second web client from radio.Client() acts on the same session id as the window, which
 * comes from the CurrentSession singleton. That client changes the radio or reads its state
 * without going through the window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RadioMonitor.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, so these never overlap with the other
    /// "ui" classes that share the CurrentSession singleton.
    /// </summary>
    [Collection("ui")]
    public class LoginTests : IClassFixture<RadioServerFixture>
    {
        /// <summary>
        /// Through IClassFixture every test in this class talks to the same server, so a session
        /// one test leaves holding the radio is still there for the next.
        /// </summary>
        private readonly RadioServerFixture radio;

        public LoginTests(RadioServerFixture radio)
        {
            this.radio = radio;
        }

        [Fact]
        public void UserLogsInFromASavedSessionAndTheDisplayFollowsTheRadio()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                // Saved entry 0 must log in as "user" to the radio named "Local radio", as the
                // checks below require.
                App.LoginSaved(main, 0);

                CurrentSession session = CurrentSession.getInstance();
                WebReference.radio other = radio.Client();
                // The expected frequency is read from the server with the window's own session id,
                // so the display is compared with whatever the radio was tuned to, not a fixed
                // number.
                ulong tuned = other.getStatus(session.Id).frequency;
                Ui.Run(delegate()
                {
                    Assert.Equal("user", main.labelUser.Text);
                    Assert.Equal("Local radio", main.labelRadio.Text);
                    // Contains rather than Equal, because the display carries more than the
                    // formatted number, such as the " Hz" ending the guest test waits for.
                    Assert.Contains(App.Shown(tuned), main.matrixControl1.Text);
                    Assert.True(session.vlc.IsPlaying);
                });

                // The frequency is changed behind the window's back, so the display only catches
                // up on a later status and must be waited for.
                other.setRXFrequency(session.Id, 9410000);
                Ui.WaitFor(delegate() { return main.matrixControl1.Text.Contains(App.Shown(9410000)); }, "the display to follow the radio");
                // Read after the display has changed, so bitrate, bandwidth and mode come from the
                // same radio state the window is now showing.
                WebReference.Status status = other.getStatus(session.Id);
                Ui.Run(delegate()
                {
                    Assert.Equal(status.bitrate + " Kbps", main.labelAudio.Text);
                    Assert.Equal(status.bandwidth + " KHz", Ui.Get<Label>(main, "labelIFBW").Text);
                    Assert.Equal(status.rxmode.ToString(), main.labelMode.Text);
                });
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void GuestLogsInFromASavedSessionAndListens()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                App.LoginSaved(main, 1);
                // A display ending in " Hz" shows that a first status has arrived, and only then
                // are the labels and player worth checking.
                Ui.WaitFor(delegate() { return main.matrixControl1.Text.EndsWith(" Hz"); }, "the display");
                Ui.Run(delegate()
                {
                    Assert.Equal("guest", main.labelUser.Text);
                    Assert.True(CurrentSession.getInstance().vlc.IsPlaying);
                    // A guest only listens: the keypad and the remote checkbox stay disabled.
                    Assert.False(main.buttonKey1.Enabled);
                    Assert.False(main.checkBoxPerseusRemote.Enabled);
                });
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void LoginErrorsShowTheirMessages()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                // The dialog stays open after each error, so the same FormSessions is reused for
                // the next two attempts with one field changed at a time.
                FormSessions fs = App.BeginLogin(main, radio.Url, "user", "wrong");
                Assert.Contains("Invalid username or password!", Ui.Answer(DialogResult.OK));

                // the radio is held by the admin: a user may not kick him out
                WebReference.Session admin = radio.Client().Login("admin", "admin");
                // Only the password is corrected, so the refusal that follows can come only from
                // the admin session held on the other client.
                Ui.Run(delegate() { Ui.Get<TextBox>(fs, "textBoxPassword").Text = "user"; });
                // Passing false goes with each click that should raise a message box, which
                // Ui.Answer then closes and returns the text of.
                Ui.Click(fs, "buttonLogin", false);
                Assert.Contains("controlled by another user", Ui.Answer(DialogResult.OK));
                // The admin session is released so later logins in this and other tests find the
                // radio free.
                radio.Client().Logout(admin.sessionID);

                Ui.Run(delegate() { Ui.Get<TextBox>(fs, "textBoxUrl").Text = "http://127.0.0.1:1/"; });
                Ui.Click(fs, "buttonLogin", false);
                Assert.Contains("Network Error.", Ui.Answer(DialogResult.OK));
                // No login succeeded, so the sessions dialog is still open and must be closed
                // here.
                Ui.Run(delegate() { fs.Close(); });
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void AdminKicksOutTheUserHoldingTheRadio()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                // A user session on the second client holds the radio before the admin logs in
                // through the window.
                WebReference.Session user = radio.Client().Login("user", "user");
                App.BeginLogin(main, radio.Url, "admin", "admin");
                // The kick-out question is answered Yes, which lets the admin take the radio.
                Assert.Contains("Kick Out", Ui.Answer(DialogResult.Yes));
                // A visible logout button and a running polling timer together mark a finished
                // login.
                Ui.WaitFor(delegate() { return main.buttonLogout.Visible && main.timerPolling.Enabled; }, "login after kick-out");
                Assert.Equal("admin", CurrentSession.getInstance().AccessLevel);
                // The server now rejects the kicked user's session id with a SOAP header fault.
                Assert.Throws<System.Web.Services.Protocols.SoapHeaderException>(delegate() { radio.Client().getStatus(user.sessionID); });
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void RenewRestartsTheCountdownWithANewSession()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "admin", "admin");
            try
            {
                string before = CurrentSession.getInstance().Id;
                // The timeout is put 100 seconds ahead; after 1.5 seconds about 98 seconds remain,
                // which the label shows as 01:38, so it starts with "01:".
                Ui.Run(delegate() { main.sessionTimeoutTime = DateTime.Now.Ticks + 100 * TimeSpan.TicksPerSecond; });
                Ui.Pause(1500);
                Assert.StartsWith("01:", Ui.Run(delegate() { return main.labelTime.Text; }));

                Ui.Click(main, "buttonRenew");
                // Renew must open a new session, not extend the old id.
                Assert.NotEqual(before, CurrentSession.getInstance().Id);
                Ui.Pause(1500);
                // "59:" shows the countdown restarted near 60 minutes: 60:00 less the 1.5 second
                // pause gives 59:58.
                Assert.StartsWith("59:", Ui.Run(delegate() { return main.labelTime.Text; }));
                // Throws if the server does not know the new id, so the renewed session is proved
                // live.
                radio.Client().getStatus(CurrentSession.getInstance().Id);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void AShortSessionExpiresAndLogsOut()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "shortuser", "short");
            try
            {
                // No action is taken: the short account's session runs out on its own and the
                // window reports it.
                Assert.Contains("Your session has expired.", Ui.Answer(DialogResult.OK));
                Ui.Run(delegate()
                {
                    Assert.False(main.buttonLogout.Visible);
                    Assert.False(main.timerPolling.Enabled);
                    // After expiry the window is blanked as on logout: no polling and an empty
                    // display.
                    Assert.Equal("", main.matrixControl1.Text);
                });
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void LogoutEndsTheSessionAndBlanksTheWindowAndIsSafeTwice()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                // The id and player are kept before logout, because the checks below need them
                // after the session has been cleared.
                CurrentSession session = CurrentSession.getInstance();
                string id = session.Id;
                VLanControl.VlcUserControl vlc = session.vlc;

                Ui.Click(main, "buttonLogout");
                Ui.Run(delegate()
                {
                    Assert.False(main.buttonLogout.Visible);
                    Assert.False(main.timerPolling.Enabled);
                    Assert.False(main.buttonKey1.Enabled);
                    Assert.False(vlc.IsPlaying);
                    Assert.Equal("", main.matrixControl1.Text);
                    Assert.Equal("", main.labelUser.Text);
                    // A second logout straight after the first must not throw, even with null
                    // sender and arguments.
                    main.buttonLogout_Click(null, null);
                });
                // Logout leaves the singleton's Id as an empty string.
                Assert.Equal("", CurrentSession.getInstance().Id);
                Assert.Throws<System.Web.Services.Protocols.SoapHeaderException>(delegate() { radio.Client().getStatus(id); });
                // Logging in and out again as user shows the radio was released and leaves it free
                // for later tests.
                radio.Client().Logout(radio.Client().Login("user", "user").sessionID);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void InfoShowsTheCurrentSessionAndRadio()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                Ui.Click(main, "buttonInfo", false);
                string info = Ui.Answer(DialogResult.OK);
                Assert.Contains("User: user (user)", info);
                Assert.Contains(radio.Url, info);
                // The info text reports the antenna count of the fixture's radio.
                Assert.Contains("Antennas: 3", info);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void SessionsAreSavedOverwrittenAndDeletedStartingFromAnEmptyFile()
        {
            FormRadioMonitor main = App.StartMain(radio);
            try
            {
                // Starting from an empty sessions element makes the saved list hold exactly the
                // entries this test creates.
                File.WriteAllText("Sessions.xml", "<?xml version=\"1.0\"?>\n<sessions />\n");
                FormSessions fs = App.OpenSessions(main);
                ListView list = Ui.Get<ListView>(fs, "listViewSessions");
                Ui.Run(delegate()
                {
                    Ui.Get<TextBox>(fs, "textBoxSessionName").Text = "Mine";
                    Ui.Get<TextBox>(fs, "textBoxUrl").Text = radio.Url;
                    Ui.Get<CheckBox>(fs, "checkBoxGuest").Checked = false;
                    Ui.Get<TextBox>(fs, "textBoxUserName").Text = "user";
                    Ui.Get<TextBox>(fs, "textBoxPassword").Text = "user";
                });
                Ui.Click(fs, "buttonSave");
                Assert.Equal(1, Ui.Run(delegate() { return list.Items.Count; }));

                Ui.Run(delegate() { Ui.Get<TextBox>(fs, "textBoxUserName").Text = "admin"; });
                // Saving again under the name "Mine" asks before overwriting, and Yes accepts.
                Ui.Click(fs, "buttonSave", false);
                Ui.Answer(DialogResult.Yes);
                // The file is polled, because the write only happens once the question has been
                // answered.
                Ui.WaitFor(delegate() { return File.ReadAllText("Sessions.xml").Contains("<username>admin</username>"); }, "overwrite");
                // Still one entry: the save replaced the entry instead of adding a second one.
                Assert.Equal(1, Ui.Run(delegate() { return list.Items.Count; }));

                Ui.Run(delegate() { list.Items[0].Selected = true; });
                Ui.Click(fs, "buttonDelete", false);
                Ui.Answer(DialogResult.Yes);
                Ui.WaitFor(delegate() { return list.Items.Count == 0; }, "delete");
                // Deletion must also remove the entry from the file, not only from the list.
                Assert.DoesNotContain("Mine", File.ReadAllText("Sessions.xml"));
                Ui.Run(delegate() { fs.Close(); });
            }
            finally
            {
                App.Close(main);
            }
        }
    }
}
