/*
 * Drives the main window's scan buttons and the advanced scan dialog against a radio server, while
 * a second web-service client, using the window's own session id, tunes the radio and reads its
 * status to check what the window did. Each test logs in with App.StartLoggedIn, works the
 * controls through the Ui helpers and answers message boxes with Ui.Answer, whose returned text is
 * asserted on. Every test closes its window in finally, so the next test in the "ui" collection
 * starts with a fresh window. The advanced-scan tests also put back the persisted Settings,
 * because the dialog saves its range and options there.
 */
using System;
using System.IO;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace RadioMonitor.Tests
{
    /// <summary>
    /// Sharing the "ui" collection with the other window test classes keeps xUnit from running them
    /// in parallel; they share CurrentSession's single instance and the persisted Settings.
    /// </summary>
    [Collection("ui")]
    public class ScanTests : IClassFixture<RadioServerFixture>
    {
        /// <summary>
        /// One server for all tests of this class, so no test may rely on where an earlier one left
        /// the radio; each tunes first to the frequency it needs.
        /// </summary>
        private readonly RadioServerFixture radio;

        public ScanTests(RadioServerFixture radio)
        {
            this.radio = radio;
        }

        /// <summary>
        /// Tunes from outside the window and blocks until the window's polling shows the new
        /// frequency, so the clicks that follow act on a display that matches the radio.
        /// </summary>
        private static void Tune(FormRadioMonitor main, WebReference.radio other, ulong hz)
        {
            other.setRXFrequency(CurrentSession.getInstance().Id, hz);
            Ui.WaitFor(delegate() { return main.matrixControl1.Text.Contains(App.Shown(hz)); }, "the display");
        }

        [Fact]
        public void ScanUpFindsTheNextStationAndScanDownOffersToReturnWhenNothingIsFound()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = radio.Client();
                // A scan up from 9410000 Hz must stop at the next station, which the test expects
                // at 11955000 Hz.
                Tune(main, other, 9410000);

                Ui.Click(main, "buttonScanUp");
                // The radio reports stato 1 once the click returns; after an abort it reports 0.
                Assert.Equal(1, other.getStatus(id).stato);
                Assert.True(Ui.Run(delegate() { return main.timerGetScanResult.Enabled; }));
                // Both conditions are needed: result polling has stopped and the display has taken
                // the found station.
                Ui.WaitFor(delegate() { return !main.timerGetScanResult.Enabled && main.matrixControl1.Text.Contains(App.Shown(11955000)); }, "the station found");
                Assert.Equal(11955000UL, other.getStatus(id).frequency);

                // From 150000 Hz a downward scan finds nothing, so the window offers to go back;
                // answering Yes must return the radio to 150000 Hz.
                Tune(main, other, 150000);
                Ui.Click(main, "buttonScanDown");
                Assert.Contains("No signal Found!", Ui.Answer(DialogResult.Yes));
                Ui.WaitFor(delegate() { return other.getStatus(id).frequency == 150000; }, "the return to the previous frequency");
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void AbortStopsARunningScan()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = radio.Client();
                Tune(main, other, 9410000);

                Ui.Click(main, "buttonScanUp");
                // The abort follows at once, while the scan is still running on the radio.
                Ui.Click(main, "buttonScanAbort");
                // The result timer is already off when the click returns, and the radio is back to
                // stato 0.
                Assert.False(Ui.Run(delegate() { return main.timerGetScanResult.Enabled; }));
                Assert.Equal(0, other.getStatus(id).stato);
                // Two seconds give a scan that kept going time to reach 11955000 Hz, which must
                // not happen.
                Ui.Pause(2000);
                Assert.NotEqual(11955000UL, other.getStatus(id).frequency);
                // Once the scan is aborted, the server has no result to give for this session and
                // answers with a SOAP fault.
                Assert.Throws<SoapHeaderException>(delegate() { other.getScanResult(id); });
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void AdvancedScanStoresEveryStationInTheScanResultsAndOneIsSavedAsABookmark()
        {
            FormRadioMonitor main = App.StartLoggedIn(radio, "user", "user");
            try
            {
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = radio.Client();
                // An empty bookmarks file means the only bookmark written later is the one this
                // test saves.
                Bookmarks b = BookmarkTests.OpenPanel(main, "<?xml version=\"1.0\"?>\n<bookmarks />\n");

                Ui.Click(main, "buttonScanAdvanced");
                FormScanAdvanced sa = main.scanAdvanced;
                Ui.Run(delegate()
                {
                    // The range boxes take kHz: "5000" is saved as 5000000 Hz in
                    // ScanFrequencyBegin, as checked below.
                    Ui.Get<Control>(sa, "rmFrequencyTextBoxBegin").Text = "5000";
                    Ui.Get<Control>(sa, "rmFrequencyTextBoxEnd").Text = "15000";
                });
                // Always storing and continuing on a signal makes one pass over the whole
                // 5000–15000 kHz range, keeping every hit.
                Ui.Click(sa, "radioButtonAutoStoreAlways");
                Ui.Click(sa, "radioButtonContinueOnSignal");
                Ui.Click(sa, "buttonOK");
                // START stays disabled while the scan runs and comes back when it has ended.
                Assert.False(Ui.Run(delegate() { return sa.buttonOK.Enabled; }));
                Assert.Contains("4 stations found!", Ui.Answer(DialogResult.OK));
                Ui.WaitFor(delegate() { return sa.buttonOK.Enabled; }, "START again");
                Assert.Equal(5000000L, Properties.Settings.Default.ScanFrequencyBegin);
                Assert.Equal("Always", Properties.Settings.Default.ScanAutoStore);

                ObjectListView results = b.objectListViewScanResults;
                Ui.Run(delegate()
                {
                    Assert.Equal(4, results.Items.Count);
                    // The row text is split on '|' and seven fields from index 2 on are compared:
                    // frequency, mode, filter and the other columns of the first hit.
                    Assert.Equal("6,070.000|AM|25 KHz|1|0 dB|FAST|9 KHz", String.Join("|", BookmarkTests.Row(results, 0).Split('|'), 2, 7));
                    // The first and last rows hold 6,070 and 14,230 kHz, the lowest and highest of
                    // the four hits.
                    Assert.Equal("14,230.000", results.Items[3].SubItems[2].Text);
                    Ui.Get<TabControl>(b, "tabControl1").SelectedIndex = 1;
                    // Row 1 is the 9410 kHz hit; selecting it on tab 1 is what the Save button
                    // waits for.
                    results.Items[1].Selected = true;
                });
                Ui.WaitFor(delegate() { return Ui.Get<Button>(b, "buttonSave").Enabled; }, "save enabled");
                // The false argument is used wherever the click opens a modal form, which is then
                // found with Ui.WaitForm.
                Ui.Click(b, "buttonSave", false);
                BookmarkAddEdit d = (BookmarkAddEdit)Ui.WaitForm("BookmarkAddEdit");
                Ui.Run(delegate()
                {
                    // The edit dialog shows the hit in kHz with three decimals, and the bookmark
                    // file stores it in Hz (9410000).
                    Assert.Equal("9410.000", Ui.Get<Control>(d, "rmFrequencyTextBox").Text);
                    Ui.Get<TextBox>(d, "textBoxName").Text = "Found";
                    Ui.Get<ComboBox>(d, "comboBoxCategory").Text = "Broadcast";
                    Ui.Get<ComboBox>(d, "comboBoxBand").Text = "SW";
                });
                Ui.Click(d, "buttonOk");
                // A saved hit leaves the scan results, so the count drops from 4 to 3.
                Ui.WaitFor(delegate() { return results.Items.Count == 3; }, "the saved hit to leave the list");
                Ui.WaitFor(delegate() { return d.IsDisposed; }, "the bookmark saved");
                Assert.Contains("<name>Found</name>", File.ReadAllText("Bookmarks.xml"));
                Assert.Contains("<frequency>9410000</frequency>", File.ReadAllText("Bookmarks.xml"));

                // Ask shows the station found in KHz
                Ui.Run(delegate() { Ui.Get<Control>(sa, "rmFrequencyTextBoxEnd").Text = "7000"; });
                // With the End set to 7000 kHz, the range holds only the 6070 kHz station.
                Ui.Click(sa, "radioButtonAutoStoreAsk");
                Ui.Click(sa, "buttonOK");
                // No declines storing that hit; the second answer dismisses the next box before
                // START is enabled again.
                Assert.Contains("New signal found at 6,070.000 KHz", Ui.Answer(DialogResult.No));
                Ui.Answer(DialogResult.OK);
                Ui.WaitFor(delegate() { return sa.buttonOK.Enabled; }, "START again");

                // Close during a scan aborts it
                Ui.Click(sa, "buttonOK");
                Ui.WaitFor(delegate() { return other.getStatus(id).stato == 1; }, "the scan");
                // Waiting until the radio is scanning and the result thread is alive makes Cancel
                // land in the middle of a pass.
                Ui.WaitFor(delegate() { return sa.tScanResult != null && sa.tScanResult.IsAlive; }, "the scan to wait for its result");
                Ui.Click(sa, "buttonCancel");
                // Cancel aborts the scan on the radio before the click returns and disposes the
                // dialog; the scan thread ends afterwards.
                Assert.Equal(0, other.getStatus(id).stato);
                Assert.True(Ui.Run(delegate() { return sa.IsDisposed; }));
                Ui.WaitFor(delegate() { return !sa.tScan.IsAlive; }, "the scan thread to end");
            }
            finally
            {
                // Settings outlive the test, so the options and range the dialog saved are reset
                // here for the other tests.
                Properties.Settings.Default.ScanAutoStore = "Never";
                Properties.Settings.Default.ScanActionOnSignal = "Stop";
                Properties.Settings.Default.ScanFrequencyBegin = 88000000;
                Properties.Settings.Default.ScanFrequencyEnd = 108000000;
                Ui.Run(delegate() { main.checkBoxBookmarks.Checked = false; });
                App.Close(main);
            }
        }

        [Fact]
        public void AdvancedScanEndsWithAMessageWhenTheRadioRefusesOrCannotBeReached()
        {
            // A server of its own, because this test disposes it halfway through and the shared
            // fixture must stay up.
            RadioServerFixture own = new RadioServerFixture();
            // Null until the window exists, so finally closes only a window that was started.
            FormRadioMonitor main = null;
            try
            {
                main = App.StartLoggedIn(own, "user", "user");
                string id = CurrentSession.getInstance().Id;
                WebReference.radio other = own.Client();
                Ui.Click(main, "buttonScanAdvanced");
                FormScanAdvanced sa = main.scanAdvanced;
                // Every case starts with a Begin of 5000 kHz and the given End, then presses
                // START.
                Action<string> start = delegate(string end)
                {
                    Ui.Run(delegate()
                    {
                        Ui.Get<Control>(sa, "rmFrequencyTextBoxBegin").Text = "5000";
                        Ui.Get<Control>(sa, "rmFrequencyTextBoxEnd").Text = end;
                    });
                    Ui.Click(sa, "buttonOK");
                };

                // an End beyond the radio's range is refused once
                start("4000000");
                // 4000000 kHz is beyond the radio's range; the server's BADREQUEST reason reaches
                // the message box.
                Assert.Contains("BADREQUEST", Ui.Answer(DialogResult.OK));
                Ui.WaitFor(delegate() { return sa.buttonOK.Enabled; }, "START again");

                // a scan dropped on the radio ends polling; the radio goes back to where the pass began
                start("15000");
                Ui.WaitFor(delegate() { return other.getStatus(id).stato == 1; }, "the scan");
                // The scan is aborted through the second client and not through the dialog; the
                // dialog's polling must notice this and re-enable START.
                other.abortScanFreq(id);
                Ui.WaitFor(delegate() { return sa.buttonOK.Enabled; }, "START again");
                // After the dropped scan the radio sits at 5000000 Hz, the Begin of the pass.
                Assert.Equal(5000000UL, other.getStatus(id).frequency);

                // an empty box
                start("");
                // An empty End is refused by the dialog with a range message.
                Assert.Contains("Please choose a valid frequency range", Ui.Answer(DialogResult.OK));
                Ui.WaitFor(delegate() { return sa.buttonOK.Enabled; }, "START again");

                // the status request refused after the session ended
                Ui.Run(delegate() { main.buttonLogout_Click(null, null); });
                start("15000");
                // After logout the session id is no longer valid, and the server's
                // AUTHENTICATION_ERROR is shown.
                Assert.Contains("AUTHENTICATION_ERROR", Ui.Answer(DialogResult.OK));
                Ui.WaitFor(delegate() { return sa.buttonOK.Enabled; }, "START again");

                // the radio server unreachable
                own.Dispose();
                // Cleared so finally does not dispose the server a second time.
                own = null;
                start("15000");
                // With the server gone, the failed call is reported as a network error and START
                // comes back.
                Assert.Contains("Network Error", Ui.Answer(DialogResult.OK));
                Ui.WaitFor(delegate() { return sa.buttonOK.Enabled; }, "START again");
            }
            finally
            {
                Properties.Settings.Default.ScanFrequencyBegin = 88000000;
                Properties.Settings.Default.ScanFrequencyEnd = 108000000;
                // The window may be null if StartLoggedIn threw.
                if (main != null)
                    App.Close(main);
                if (own != null)
                    own.Dispose();
            }
        }
    }
}
